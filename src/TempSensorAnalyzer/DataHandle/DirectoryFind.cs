/*
 * Walks up from a given folder, or the current directory, to the nearest one holding a .sln file;
 * returns null once past the root without one.
 */
using System.IO;
using System.Linq;

namespace TempSensorAnalyzer.DataHandle {
    class DirectoryFind {
        public static DirectoryInfo TryGetSolutionDirectoryInfo(string currentPath = null) {
            DirectoryInfo directory = new DirectoryInfo(currentPath ?? Directory.GetCurrentDirectory());
            while (directory != null && !directory.GetFiles("*.sln").Any()) {
                directory = directory.Parent;
            }
            return directory;
        }
    }
}
