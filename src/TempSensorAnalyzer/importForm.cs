/*
 * Modal dialog whose OK and Cancel buttons set its result; the getters return the entered time
 * stamp and notes.
 */
using System;
using System.Windows.Forms;

namespace TempSensorAnalyzer
{
    public partial class importForm : Form
    {
        public importForm()
        {
            InitializeComponent();
        }

        public DateTime GetTimeStamp() { return dtpTimeStamp.Value; }

        public string GetNotes() { return tbNotes.Text; }
    }
}
