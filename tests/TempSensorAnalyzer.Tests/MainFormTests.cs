/*
 * Drives MainForm end to end on files written to a per-instance temp folder, covering opening .cal
 * and .mea files, the import dialog, notes edits, saving and interpolation through the menu. Files
 * are written directly or with Serialize.WriteToBinaryFile, then opened with OpenFile or
 * GetCalibration. Results are compared as flat value arrays from Values. AnswerImport must be
 * armed before any OpenFile of a .mea file, because the import dialog blocks until its timer
 * answers it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TempSensorAnalyzer.DataCalibration;
using TempSensorAnalyzer.DataHandle;
using TempSensorAnalyzer.GUI;
using Xunit;

// Two tests building controls at once crash Mono's native text drawing now and then.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TempSensorAnalyzer.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The header tags give type 2, start -40.5, step 10, endTemp 85 and ver 3. Each data row
        /// is Meas;Etalon;Unk;Cj, as the import test's asserts show.
        /// </summary>
        private const string Mea = "<type>2</type><startTemp>-40.5</startTemp><stepTemp>10</stepTemp><endTemp>85</endTemp><ver>3</ver>\n" +
                                   "<data>\n1.5;12;9;0.5\n2.5;8;7;3\n</data>\n";
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own empty folder.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        private string WriteCal(string name, string notes, params DataPoint[] points)
        {
            Calibration cal = new Calibration { Type = 1, Notes = notes, DataPoints = points.ToList() };
            string path = Path.Combine(dir, name + ".cal");
            Serialize.WriteToBinaryFile(path, cal);
            return path;
        }

        /// <summary>
        /// Flattens points in the order Meas, Etalon, Unk, Cj, so two points give eight values.
        /// </summary>
        internal static double[] Values(IEnumerable<DataPoint> points)
        {
            return points.SelectMany(p => new[] { p.MeasPoint, p.EtalonPoint, p.UnkPoint, p.CjPoint }).ToArray();
        }

        private static TabControl Tabs(MainForm form) { return form.Controls.OfType<TabControl>().Single(); }

        /// <summary>
        /// Menu texts are matched with their ampersands, e.g. "&amp;Calibration", and Single throws
        /// if a text is absent or repeated.
        /// </summary>
        private static void ClickMenu(MainForm form, string menu, string item)
        {
            ToolStripMenuItem top = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == menu);
            top.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item).PerformClick();
        }

        /// <summary>
        /// Searches all nested controls, and Single fails unless exactly one control has the name.
        /// </summary>
        private static Control Find(Control root, string name) { return root.Controls.Find(name, true).Single(); }

        // Answers the importForm that the next OpenFile shows, from inside its modal loop.
        private static void AnswerImport(DateTime stamp, string notes, string button)
        {
            // A WinForms Timer ticks on the UI thread's message loop, which keeps running while
            // the dialog is modal, so it can answer while OpenFile is still blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because clicking a button closes the form and changes
                // OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList().OfType<importForm>())
                {
                    // Stopping first keeps later ticks from answering the next dialog too.
                    timer.Stop();
                    ((DateTimePicker)Find(form, "dtpTimeStamp")).Value = stamp;
                    Find(form, "tbNotes").Text = notes;
                    ((Button)Find(form, button)).PerformClick();
                }
            };
            timer.Start();
        }

        [Fact]
        public void OpeningCalGivesPageTitledWithFileNameHoldingPointsAndNotes()
        {
            string path = WriteCal("ref", "old notes", new DataPoint(1, 2, 3, 0));
            using (MainForm form = new MainForm())
            {
                form.OpenFile(path);
                MyPage page = (MyPage)Tabs(form).SelectedTab;
                // The title is the file name without .cal and with no star.
                Assert.Equal("ref", page.Text);
                Assert.Equal("old notes", Find(page, "rtbNotes").Text);
                Assert.Equal(new double[] { 1, 2, 3, 0 }, Values(page.RTCal.DataPoints));
            }
        }

        [Fact]
        public void ImportingMeaTakesTimeStampAndNotesFromImportFormAndCancelOpensNothing()
        {
            string path = WriteFile("sensor.mea", Mea);
            DateTime stamp = new DateTime(2024, 5, 6, 7, 8, 9);
            using (MainForm form = new MainForm())
            {
                AnswerImport(stamp, "bath 2", "btnOK");
                form.OpenFile(path);
                MyPage page = (MyPage)Tabs(form).SelectedTab;
                // A fresh import is unsaved, so its title carries a star.
                Assert.Equal("sensor*", page.Text);
                // Boxed values also compare by type, so Type and Version must be short and the
                // temperatures double.
                Assert.Equal(new object[] { (short)2, -40.5, 10d, 85d, (short)3, stamp, "bath 2" },
                             new object[] { page.RTCal.Type, page.RTCal.StartTemp, page.RTCal.StepTemp, page.RTCal.StopTemp,
                                            page.RTCal.Version, page.RTCal.TimeStamp, page.Notes });
                Assert.Equal(new[] { 1.5, 12, 9, 0.5, 2.5, 8, 7, 3 }, Values(page.RTCal.DataPoints));

                // Cancel must add no tab, so only the first import remains.
                AnswerImport(stamp, "", "btnCancel");
                form.OpenFile(path);
                Assert.Single(Tabs(form).TabPages);
            }
        }

        [Fact]
        public void MalformedMeaThrows()
        {
            // The data row holds two values instead of four.
            string path = WriteFile("bad.mea", "<type>2</type>\n<data>\n1;2\n</data>\n");
            Assert.ThrowsAny<Exception>(() => new GetCalibration().OpenCalibFile(path));
        }

        [Serializable]
        public class NotACalibration
        {
            /// <summary>
            /// Set by OnDeserialized; staying false shows the reader rejected the type before
            /// building an object.
            /// </summary>
            public static bool Built;

            [System.Runtime.Serialization.OnDeserialized]
            private void OnDeserialized(System.Runtime.Serialization.StreamingContext context) { Built = true; }
        }

        [Fact]
        public void CalHoldingAnotherTypeThrowsWithoutBuildingIt()
        {
            string path = Path.Combine(dir, "other.cal");
            Serialize.WriteToBinaryFile(path, new NotACalibration());
            Assert.ThrowsAny<Exception>(() => new GetCalibration().OpenCalibFile(path));
            Assert.False(NotACalibration.Built);
        }

        [Fact]
        public void EditingNotesMarksCalPageUnsavedUntilTheOldTextIsBack()
        {
            using (MainForm form = new MainForm())
            {
                form.OpenFile(WriteCal("ref", "old notes"));
                MyPage page = (MyPage)Tabs(form).SelectedTab;
                Control notes = Find(page, "rtbNotes");

                // Any difference from the stored notes marks the page unsaved and adds the star,
                // and matching text again clears both.
                notes.Text = "new notes";
                Assert.Equal("ref*", page.Text);
                Assert.False(page.IsSaved);

                notes.Text = "old notes";
                Assert.Equal("ref", page.Text);
                Assert.True(page.IsSaved);
            }
        }

        [Fact]
        public void SavingImportedTabWritesCalThatReadsBackEqualAndDropsTheStar()
        {
            DateTime stamp = new DateTime(2024, 5, 6, 7, 8, 9);
            using (MainForm form = new MainForm())
            {
                AnswerImport(stamp, "bath 2", "btnOK");
                form.OpenFile(WriteFile("sensor.mea", Mea));
                MyPage page = (MyPage)Tabs(form).SelectedTab;
                // Edited before saving, to check that SavePage writes the notes box rather than
                // the imported notes.
                Find(page, "rtbNotes").Text = "edited";
                string path = Path.Combine(dir, "saved.cal");

                // Called directly to skip the save dialog.
                form.SavePage(page, path);

                // The title follows the new file name and drops the star.
                Assert.Equal("saved", page.Text);
                GetCalibration reread = new GetCalibration();
                Assert.True(reread.OpenCalibFile(path));
                RunTimeCal data = reread.GetData();
                Assert.Equal(new object[] { (short)2, -40.5, 10d, 85d, (short)3, stamp, "edited" },
                             new object[] { data.Type, data.StartTemp, data.StepTemp, data.StopTemp, data.Version, data.TimeStamp, data.Notes });
                Assert.Equal(Values(page.RTCal.DataPoints), Values(data.DataPoints));
            }
        }

        [Fact]
        public void InterpolateFromMenuOpensUnsavedCalibratedTabAgainstTheReference()
        {
            using (MainForm form = new MainForm())
            {
                // In the reference, etalon 0 maps to 100 and etalon 10 to 120. The sensor's etalon
                // 5 sits midway, so its Unk becomes 110.
                form.OpenFile(WriteCal("ref", "", new DataPoint(0, 0, 100, 0), new DataPoint(0, 10, 120, 0)));
                form.OpenFile(WriteCal("sensor", "", new DataPoint(1, 5, 9, 0)));
                TabControl tabs = Tabs(form);
                // Tab 0 is ref and tab 1 is sensor, in the order they were opened.
                tabs.SelectedIndex = 0;
                ClickMenu(form, "&Calibration", "Set as &reference");
                tabs.SelectedIndex = 1;
                ClickMenu(form, "&Calibration", "&Interpolate");

                MyPage page = (MyPage)tabs.SelectedTab;
                // The three tabs are ref, sensor and the new sensor_cal tab.
                Assert.Equal(3, tabs.TabPages.Count);
                Assert.Equal("sensor_cal*", page.Text);
                Assert.False(page.RTCal.isReferenceCal || page.IsCalFile || page.IsSaved);
                Assert.Equal(new double[] { 1, 5, 110, 0 }, Values(page.RTCal.DataPoints));
            }
        }
    }
}
