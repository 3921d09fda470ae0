/*
 * Checks Interpolate against a four-point reference. The cases cover a rising segment, a falling
 * segment, a cold-junction offset and extrapolation past the last point.
 */
using System.Linq;
using TempSensorAnalyzer.DataCalibration;
using TempSensorAnalyzer.DataHandle;
using Xunit;

namespace TempSensorAnalyzer.Tests
{
    public class InterpolateTests
    {
        /// <summary>
        /// Builds a RunTimeCal with only its data points set.
        /// </summary>
        private static RunTimeCal Cal(params DataPoint[] points)
        {
            return new RunTimeCal(new Calibration { DataPoints = points.ToList() });
        }

        [Fact]
        public void LooksUpEachSourcePointInTheReferenceAfterSubtractingColdJunction()
        {
            // Reference etalon -> unk: 10 -> 50, 20 -> 70 (ascending), 0 -> 20 (descending), -5 -> 30.
            RunTimeCal reference = Cal(new DataPoint(0, 10, 50, 0), new DataPoint(0, 20, 70, 0),
                                       new DataPoint(0, 0, 20, 0), new DataPoint(0, -5, 30, 0));
            RunTimeCal source = Cal(new DataPoint(1, 12, 9, 0),   // in 10..20: 50 + 2 * 2
                                    new DataPoint(2, 8, 9, 3),    // 8 - 3 = 5, in 20..0: 70 + (5 - 20) * 2.5
                                    new DataPoint(3, -8, 9, 0));  // beyond -5: from the last two, 20 + (-8) * -2

            RunTimeCal result = new Interpolate().GetInterpolation(reference, source);

            // Values flattens each point as Meas, Etalon, Unk, Cj. Meas and Etalon keep the source
            // values (Etalon stays 8, not 5), Unk is the looked-up result (54, 32.5, 36) and Cj
            // becomes 0.
            Assert.Equal(new[] { 1, 12, 54, 0, 2, 8, 32.5, 0, 3, -8, 36, 0 }, MainFormTests.Values(result.DataPoints));
        }
    }
}
