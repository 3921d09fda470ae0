/*
 * Shows one RunTimeCal as header fields, a read-only grid of its data points and editable notes.
 * It raises notesDifferent or notesEqual as the notes text leaves or regains the stored value.
 */
using System;
using System.Windows.Forms;
using TempSensorAnalyzer.DataCalibration;

namespace TempSensorAnalyzer.GUI
{
    public partial class UserPanel : UserControl
    {
        public event EventHandler notesDifferent;
        public event EventHandler notesEqual;

        public UserPanel(RunTimeCal data)
        {
            InitializeComponent();
            // Assigned before the notes text is set, because that assignment fires
            // rtbNotes_TextChanged, which reads RtcData.Notes.
            RtcData = data;
            lblHeader.Text = string.Format("Type: {0}   Start: {1}   Step: {2}   Stop: {3}\nTime stamp: {4}   Version: {5}",
                                           data.Type, data.StartTemp, data.StepTemp, data.StopTemp, data.TimeStamp, data.Version);
            dgvData.DataSource = data.DataPoints;
            rtbNotes.Text = data.Notes;
        }

        public RunTimeCal RtcData { get; set; }

        public bool IsSaved
        {
            get { return RtcData.isSaved; }
            set { RtcData.isSaved = value; }
        }

        private void rtbNotes_TextChanged(object sender, EventArgs e)
        {
            // Stored notes that are null count as empty text.
            if (rtbNotes.Text == (RtcData.Notes ?? ""))
                notesEqual?.Invoke(this, e);
            else
                notesDifferent?.Invoke(this, e);
        }
    }
}
