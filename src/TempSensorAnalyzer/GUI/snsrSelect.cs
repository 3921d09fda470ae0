/*
 * Reports which sensor the user picked in a set of radio buttons through the public state field.
 * PT1000 enables a group for choosing class A or B, and the other buttons disable it and set their
 * own value.
 */
using System;
using System.Windows.Forms;

namespace TempSensorAnalyzer.GUI
{
    public partial class snsrSelect : UserControl
    {
        public enum checkStates
        {
            CLASS_A = 0,
            CLASS_B,
            NTC,
            IMPORT
        }
        /// <summary>
        /// Starts as CLASS_A to match the designer's defaults, where PT1000 and class A are
        /// pre-checked.
        /// </summary>
        public checkStates state = checkStates.CLASS_A;


        public snsrSelect()
        {
            InitializeComponent();
        }

        private void rBtnPT1000_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtnPT1000.Checked)
            {
                classGroupBox.Enabled = true;
                // The class buttons keep their check while the group is disabled, so choosing
                // PT1000 again restores the earlier class, for example CLASS_B.
                state = rBtnClassB.Checked ? checkStates.CLASS_B : checkStates.CLASS_A;
            }
            else if (!rBtnPT1000.Checked)
            {
                classGroupBox.Enabled = false;
            }
        }

        private void rBtnImport_CheckedChanged(object sender, EventArgs e)
        {
            state = checkStates.IMPORT;
        }

        private void rBtnNTC_CheckedChanged(object sender, EventArgs e)
        {
            state = checkStates.NTC;
        }

        private void rBtnClassA_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a button is unchecked, so only the newly checked
            // class writes state.
            if (rBtnClassA.Checked)
            {
                state = checkStates.CLASS_A;
            }
        }

        private void rBtnClassB_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtnClassB.Checked)
            {
                state = checkStates.CLASS_B;
            }
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
