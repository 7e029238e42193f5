/*
 * Checks that an initialized logger writes a message into its rolling log file, and that this file
 * lies under the logger's log folder.
 */
using System;
using System.IO;
using Xunit;

namespace Foundation.Tests
{
    public class LogNetTests
    {
        [Fact]
        public void LogNetWritesItsLogFile()
        {
            Logger.LogNet.Initialize("FoundationTests");
            string marker = "marker " + Guid.NewGuid();
            Logger.LogNet.Info(marker);

            string file = Logger.LogNet.GetRollerLogFile;
            Assert.StartsWith(Logger.LogNet.GetLogFolder.FullName, file);
            // FileShare.ReadWrite lets this read succeed while the logger still holds the file
            // open for writing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains(marker, reader.ReadToEnd());
        }
    }
}
