/*
 * Wraps one open dialog and one save dialog, each of which returns to its last folder. Every path
 * the user confirms is collected in a shared queue. Open accepts several files at once, Save adds
 * the single chosen name, and GetPath hands the queue back.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TempSensorAnalyzer
{
    class FileDialog
    {
        private OpenFileDialog ofd;
        private SaveFileDialog sfd;
        private Queue<string> filePaths;

        public FileDialog()
        {
            ofd = new OpenFileDialog();
            sfd = new SaveFileDialog();
            filePaths = new Queue<string>();

            ofd.Multiselect = true;
            ofd.RestoreDirectory = true;

            sfd.RestoreDirectory = true;
        }

        // Open file.
        public bool Open(string filter)
        {
            // A bare extension such as ".mea" becomes the description|pattern pair ".mea | *.mea".
            if (filter.IndexOf('|') == -1)
            {
                ofd.Filter = filter + " | *" + filter;
            }
            else
            {
                string fileFound = filter.Substring(filter.IndexOf('.'), filter.IndexOf('|'));
                // The text after '|' is taken as a second extension, and both patterns are joined
                // with ';' in one filter entry.
                string fileNotFound = filter.Substring(filter.IndexOf('|') + 1);
                ofd.Filter = fileFound + ", " + fileNotFound + "|*" + fileFound + "; *" + fileNotFound;
            }

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                foreach (string path in ofd.FileNames)
                {
                    filePaths.Enqueue(path);
                }
                return true;
            }
            else
                return false;
        }

        // Save file.
        public bool Save(string filter, string fileName)
        {
            sfd.FileName = fileName;
            sfd.Filter = filter + " | *" + filter;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                filePaths.Enqueue(sfd.FileName);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the live queue, not a copy. This class never clears it, so paths from earlier
        /// calls stay queued.
        /// </summary>
        public Queue<string> GetPath(){ return filePaths; }
    }
}
