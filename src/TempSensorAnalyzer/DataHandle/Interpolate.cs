using TempSensorAnalyzer.DataCalibration;

namespace TempSensorAnalyzer.DataHandle {
    class Interpolate {
        /// <summary>
        /// interpolated output with 
        ///     measured temp from source data
        ///     etalon and unk temperature interpolated values using reference data as dictonary
        /// </summary>
        /// <param name="refData">reference calibration data</param>
        /// <param name="sourceData">uncalibrated calibration data for sensor</param>
        /// <returns>calibrated runtime cal</returns>
        public RunTimeCal GetInterpolation(RunTimeCal refData, RunTimeCal sourceData) {
            // The clone keeps the reference metadata and gives a separate list to fill.
            RunTimeCal calibratedData = refData.Clone();
            calibratedData.DataPoints.Clear();
            ushort j = 0;

            //for each sourceData etalon value 
            foreach (DataPoint sp in sourceData.DataPoints) {
                // Needs at least two reference points: with one, the else branch reads index -1;
                // with none, no output point is made.
                for (int i = 0; i < refData.DataPoints.Count; i++) {
                    // The source etalon value less its CjPoint is looked up in the reference
                    // etalon column.
                    double curDevTemp = sp.EtalonPoint - sp.CjPoint;

                    //interpolate using reference data as a map for etalon and unk temperatures
                    if (i < refData.DataPoints.Count - 1) {
                        // The first matching segment wins; the break keeps one output point per
                        // source point, so j stays equal to the index of sp.
                        if (isInRange(refData.DataPoints[i].EtalonPoint, refData.DataPoints[i + 1].EtalonPoint, curDevTemp)) {
                            // Linear interpolation of UnkPoint over etalon. Example: etalon 10 to
                            // 20, unk 1.0 to 2.0, value 15 gives 1.0 + 5 * 1.0 / 10 = 1.5.
                            double uMV = (refData.DataPoints[i].UnkPoint + (curDevTemp - refData.DataPoints[i].EtalonPoint) *
                                           (refData.DataPoints[i + 1].UnkPoint - refData.DataPoints[i].UnkPoint) / (refData.DataPoints[i + 1].EtalonPoint - refData.DataPoints[i].EtalonPoint));
                            // The output keeps the source measured and etalon values, not the
                            // adjusted temperature.
                            calibratedData.DataPoints.Add(new DataPoint(sourceData.DataPoints[j].MeasPoint, sourceData.DataPoints[j].EtalonPoint, uMV, 0d));
                            j++; //inc index to track sourceData sample
                            break;
                        }
                    }
                    else {
                        //use last two refData point as a last resort to extrapolate
                        double uMV = (refData.DataPoints[i - 1].UnkPoint + (curDevTemp - refData.DataPoints[i - 1].EtalonPoint) *
                                      (refData.DataPoints[i].UnkPoint - refData.DataPoints[i - 1].UnkPoint) / (refData.DataPoints[i].EtalonPoint - refData.DataPoints[i - 1].EtalonPoint));

                        calibratedData.DataPoints.Add(new DataPoint(sourceData.DataPoints[j].MeasPoint, sourceData.DataPoints[j].EtalonPoint, uMV, 0d));
                        j++; //inc index to track sourceData sample
                        break;
                    }
                }
            }
            return calibratedData;
        }

        //check direction of measured etalon temp over time if decreasing needs different check cond
        private bool isInRange(double lower, double upper, double value) {
            // Half-open so a shared endpoint belongs to one segment only: ascending covers lower
            // <= v < upper, descending upper <= v < lower. Equal bounds match nothing.
            if (lower < upper) {
                if (value >= lower && value < upper)
                    return true;
                else
                    return false;
            }
            else
            {
                if (value < lower && value >= upper)
                    return true;
                else
                    return false;
            }
        }
    }
}
