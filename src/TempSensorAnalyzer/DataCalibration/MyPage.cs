/*
 * Hosts one UserPanel built from a RunTimeCal in a tab page, and shows the save state in the tab
 * caption, where a trailing asterisk marks unsaved work. Every property reads or writes through
 * the panel's RtcData, so the panel must stay the first child control. The panel's notes events
 * and UpdateNotes drive the caption and the saved flag.
 */
using System;
using System.Windows.Forms;
using TempSensorAnalyzer.GUI;

namespace TempSensorAnalyzer.DataCalibration
{
    class MyPage : System.Windows.Forms.TabPage
    {
        public MyPage(RunTimeCal pageData)
        {
            // The caption starts without an asterisk only when isCalFile is set; any other data
            // opens already marked as unsaved.
            if (pageData.isCalFile)
                Text = pageData.FileName;
            else
                Text = pageData.FileName + "*";
            UserPanel up = new UserPanel(pageData);
            up.Dock = DockStyle.Fill;
            // These handlers toggle the saved flag and the asterisk on this page's caption when
            // the panel reports its notes changed or matching.
            up.notesDifferent += UserPanel_notesDifferent;
            up.notesEqual += UserPanel_notesEqual;
            Controls.Add(up);
        }

        public string Notes
        {
            // Controls[0] is the panel added in the constructor, so inserting another control
            // ahead of it would break every cast in these properties.
            get { return ((UserPanel)Controls[0]).RtcData.Notes; }
            set { ((UserPanel)Controls[0]).RtcData.Notes = value; }
        }

        public bool IsCalFile
        {
            get { return ((UserPanel)Controls[0]).RtcData.isCalFile; }
            set { ((UserPanel)Controls[0]).RtcData.isCalFile = value; }
        }

        public bool IsSaved
        {
            get { return ((UserPanel)Controls[0]).RtcData.isSaved; }
            set { ((UserPanel)Controls[0]).RtcData.isSaved = value; }
        }

        public Calibration Cal
        {
            get { return ((UserPanel)Controls[0]).RtcData.Cal; }
            set { ((UserPanel)Controls[0]).RtcData.Cal = value; }
        }

        public RunTimeCal RTCal
        {
            get { return ((UserPanel)Controls[0]).RtcData; }
            set { ((UserPanel)Controls[0]).RtcData = value; }
        }

        public void UpdateNotes() {
            // Reaches the notes rich text box by walking the panel's named layout controls; each
            // name must match a control in that layout or a lookup returns null.
            Notes = Controls[0].Controls["mainTLP"]
                               .Controls["leftTLP"].Controls["userTLP"]
                               .Controls["notesTLP"]
                               .Controls["rtbNotes"].Text;
            // Reuses the equal-notes handler to mark the page saved and drop the asterisk, which
            // only takes effect when isCalFile is set.
            UserPanel_notesEqual(Controls["UserPanel"], new EventArgs());
        }
        //event handler for notes rich text box controls
        private void UserPanel_notesEqual(object sender, EventArgs e) {
            UserPanel curUP = (UserPanel)sender;
            Control userControl = curUP.Parent;

            // Data not backed by a calibration file keeps its asterisk and unsaved state even when
            // the notes match.
            if (curUP.RtcData.isCalFile) {
                curUP.IsSaved = true;
                userControl.Text = curUP.RtcData.FileName;
                userControl.Update();
            }
        }

        private void UserPanel_notesDifferent(object sender, EventArgs e) {
            UserPanel curUP = (UserPanel)sender;
            Control userControl = curUP.Parent;
            curUP.IsSaved = false;
            // Any notes change marks the page unsaved, whatever isCalFile is, and Update repaints
            // the caption at once.
            userControl.Text = curUP.RtcData.FileName + "*";
            curUP.Parent.Update();
        }
    }
}
