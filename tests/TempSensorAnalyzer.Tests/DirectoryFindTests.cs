/*
 * Checks that the search climbs from a nested folder to the nearest ancestor holding a .sln file,
 * using a fresh temp tree root/a/b with root/x.sln.
 */
using System;
using System.IO;
using TempSensorAnalyzer.DataHandle;
using Xunit;

namespace TempSensorAnalyzer.Tests
{
    public class DirectoryFindTests
    {
        [Fact]
        public void FindsTheFolderHoldingASlnAboveAPath()
        {
            string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllText(Path.Combine(root, "x.sln"), "");
            string deep = Directory.CreateDirectory(Path.Combine(root, "a", "b")).FullName;

            Assert.Equal(root, DirectoryFind.TryGetSolutionDirectoryInfo(deep).FullName);
        }
    }
}
