/*
 * Checks what Logger writes through the shared CommonData settings: header and footer lines
 * carrying the version, verbose lines only when enabled, and exception messages from outer to
 * inner. It also checks the fallback to LogFile2 and the rollover of an oversized log. Each test
 * gets its own log file.
 */
using System;
using System.IO;
using System.Linq;
using EasyDisplay8Utilities;
using Xunit;

// Logger, CommonData and the impersonated user are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class LoggerTests
    {
        private readonly string _logFile = Path.Combine(TestFolder.Create(), "Update.log");

        public LoggerTests()
        {
            // CommonData is a process-wide singleton, so every setting that a test may change is
            // reset here before each test.
            CommonData commonData = CommonData.GetInstance();
            commonData.LogFile = _logFile;
            commonData.LogFile2 = "";
            commonData.Version = "8.3.1";
            commonData.VerboseLogging = false;
        }

        private string[] LoggedLines(string logFile)
        {
            // Lines of a multi-line entry after its first have no time prefix.
            return File.ReadAllLines(logFile).Select(line => line.Contains(" : ") ? line.Substring(line.IndexOf(" : ") + 3) : line).ToArray();
        }

        [Fact]
        public void WritesHeaderLinesAndFootersWithTheVersion()
        {
            Logger.WriteHeader("Rollout.");
            Logger.WriteLine("Store saved.");
            Logger.WriteFooter(true);
            Logger.WriteFooter(false);

            // The header brings "*" lines before and after the started line, and each footer
            // brings one "*" line before its result. Success and failure give different footer
            // texts.
            Assert.Equal(new[]
            {
                "*", "*", "Update version 8.3.1 started. Rollout.", "*",
                "Store saved.",
                "*", "Update version 8.3.1 is completed successfully.",
                "*", "Update version 8.3.1 is completed. An error has occurred."
            }, LoggedLines(_logFile));
        }

        [Fact]
        public void WritesVerboseLinesOnlyWithVerboseLogging()
        {
            // With VerboseLogging false, a line flagged as verbose is dropped.
            Logger.WriteLine("hidden", true);
            CommonData.GetInstance().VerboseLogging = true;
            Logger.WriteLine("shown", true);

            Assert.Equal(new[] { "shown" }, LoggedLines(_logFile));
        }

        [Fact]
        public void WriteExceptionListsTheMessagesOuterToInner()
        {
            Exception exception = new Exception("outer", new InvalidOperationException("middle", new IOException("inner")));

            // The caller text " Rollout " is trimmed and put in front of the outermost message as
            // "Rollout: outer". The inner messages follow on lines of their own.
            Logger.WriteException(exception, " Rollout ");

            Assert.Equal(new[] { "Rollout: outer", "middle", "inner" }, LoggedLines(_logFile));
        }

        [Fact]
        public void FallsBackToLogFile2WhenLogFileCannotBeWritten()
        {
            // The path runs through a folder named after a file that was never created, so writing
            // the first log fails.
            CommonData.GetInstance().LogFile = Path.Combine(_logFile, "missing", "Update.log");
            CommonData.GetInstance().LogFile2 = _logFile + "2";

            Logger.WriteLine("second file");

            Assert.Equal(new[] { "second file" }, LoggedLines(_logFile + "2"));
        }

        [Fact]
        public void RollsALogOver10MbToItsOldCopyBeforeTheNextLine()
        {
            // One byte over 10 MB, which is enough to trigger the rollover on the next write.
            using (FileStream log = File.Create(_logFile))
            {
                log.SetLength(10 * 1024 * 1024 + 1);
            }

            Logger.WriteLine("after rollover");

            // The old log is moved whole, size unchanged, and the new log starts with only the new
            // line.
            Assert.Equal(10 * 1024 * 1024 + 1, new FileInfo(Path.Combine(Path.GetDirectoryName(_logFile), "UpdateOLD.log")).Length);
            Assert.Equal(new[] { "after rollover" }, LoggedLines(_logFile));
        }
    }
}
