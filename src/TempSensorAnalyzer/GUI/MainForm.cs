/*
 * Each tab holds one calibration. Open turns every chosen file into a tab through OpenFile and
 * AddPage, and Save writes the selected tab through SavePage. Interpolate combines the selected
 * tab with the tab that Set as reference flagged on its RunTimeCal, so that flag must be set
 * first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TempSensorAnalyzer.DataCalibration;
using TempSensorAnalyzer.DataHandle;

namespace TempSensorAnalyzer.GUI
{
    public partial class MainForm : Form
    {
        private FileDialog fileDialog = new FileDialog();

        public MainForm()
        {
            InitializeComponent();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!fileDialog.Open(".cal|.mea"))
                return;
            // A file that fails shows its own error and the remaining files still open.
            while (fileDialog.GetPath().Count > 0)
                OpenFile(fileDialog.GetPath().Dequeue());
        }

        internal void OpenFile(string path)
        {
            GetCalibration calibration = new GetCalibration();
            try
            {
                // A false result, as when the .mea import dialog is cancelled, adds no tab.
                if (calibration.OpenCalibFile(path))
                    AddPage(new MyPage(calibration.GetData()));
            }
            catch (Exception)
            {
                MessageBox.Show("Could not read " + path, "Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyPage page = tabControl.SelectedTab as MyPage;
            if (page != null && fileDialog.Save(".cal", page.RTCal.FileName))
                SavePage(page, fileDialog.GetPath().Dequeue());
        }

        internal void SavePage(MyPage page, string path)
        {
            // Example: a path ending in saved.cal gives the name saved.
            page.RTCal.FileName = Path.GetFileNameWithoutExtension(path);
            page.IsCalFile = true;
            // Runs before writing so that edited notes reach the file.
            page.UpdateNotes();
            Serialize.WriteToBinaryFile(path, page.Cal);
        }

        private void setAsReferenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exactly the selected tab ends up flagged, and any earlier reference is cleared.
            foreach (MyPage page in tabControl.TabPages)
                page.RTCal.isReferenceCal = page == tabControl.SelectedTab;
        }

        private void interpolateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyPage selected = tabControl.SelectedTab as MyPage;
            if (selected == null)
                return;
            // If the selected tab is itself the reference, it is interpolated against itself.
            MyPage reference = tabControl.TabPages.Cast<MyPage>().FirstOrDefault(page => page.RTCal.isReferenceCal);
            if (reference == null)
            {
                MessageBox.Show("Set a reference calibration first (Calibration > Set as reference).", "Interpolate");
                return;
            }

            RunTimeCal calibrated = new Interpolate().GetInterpolation(reference.RTCal, selected.RTCal);
            // The result starts unflagged and unsaved, so a tab named sensor yields a new tab
            // titled sensor_cal*.
            calibrated.isReferenceCal = false;
            calibrated.isCalFile = false;
            calibrated.isSaved = false;
            calibrated.FileName = selected.RTCal.FileName + "_cal";
            AddPage(new MyPage(calibrated));
        }

        private void AddPage(MyPage page)
        {
            // Selecting the new tab makes later Save and Interpolate act on it.
            tabControl.TabPages.Add(page);
            tabControl.SelectedTab = page;
        }
    }
}
