/*
 * Drives the sensor selection form by checking its radio buttons in sequence and asserting the
 * reported state and whether the class group is enabled. Each check builds on the previous one, so
 * reordering steps changes what is tested.
 */
using System.Linq;
using System.Windows.Forms;
using TempSensorAnalyzer.GUI;
using Xunit;

namespace TempSensorAnalyzer.Tests
{
    public class SnsrSelectTests
    {
        [Fact]
        public void StateFollowsRadioButtonsAndClassGroupIsOffWithoutPT1000()
        {
            using (snsrSelect select = new snsrSelect())
            {
                Control classGroup = select.Controls["classGroupBox"];
                Check(select, "rBtnNTC");
                Assert.Equal(snsrSelect.checkStates.NTC, select.state);
                Assert.False(classGroup.Enabled);

                Check(select, "rBtnImport");
                Assert.Equal(snsrSelect.checkStates.IMPORT, select.state);
                Assert.False(classGroup.Enabled);

                Check(select, "rBtnPT1000");
                Assert.Equal(snsrSelect.checkStates.CLASS_A, select.state);
                Assert.True(classGroup.Enabled);

                Check(select, "rBtnClassB");
                Assert.Equal(snsrSelect.checkStates.CLASS_B, select.state);

                // Leaving PT1000 and returning must keep the earlier class B choice rather than
                // resetting to class A.
                Check(select, "rBtnNTC");
                Check(select, "rBtnPT1000");
                Assert.Equal(snsrSelect.checkStates.CLASS_B, select.state);

                Check(select, "rBtnClassA");
                Assert.Equal(snsrSelect.checkStates.CLASS_A, select.state);
            }
        }

        /// <summary>
        /// Searches nested controls by name; Single throws unless exactly one matches, so a renamed
        /// or duplicated button fails the test.
        /// </summary>
        private static void Check(Control root, string name)
        {
            ((RadioButton)root.Controls.Find(name, true).Single()).Checked = true;
        }
    }
}
