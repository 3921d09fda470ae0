using System;
using System.Windows.Forms;
using TempSensorAnalyzer.DataCalibration;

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
            while (fileDialog.GetPath().Count > 0)
                OpenFile(fileDialog.GetPath().Dequeue());
        }

        internal void OpenFile(string path)
        {
            GetCalibration calibration = new GetCalibration();
            try
            {
                if (calibration.OpenCalibFile(path))
                    AddPage(new MyPage(calibration.GetData()));
            }
            catch (Exception)
            {
                MessageBox.Show("Could not read " + path, "Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AddPage(MyPage page)
        {
            tabControl.TabPages.Add(page);
            tabControl.SelectedTab = page;
        }
    }
}
