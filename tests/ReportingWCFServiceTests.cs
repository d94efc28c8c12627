/*
 * Checks ReportingWCFService.Send against ManagerStub, which appends each report to reports.txt as
 * tab-separated fields in this order: status, host, message, date and version. It also checks
 * sending through a configured proxy, and that a failed log rollover is reported only once.
 */
using System;
using System.IO;
using EasyDisplay8Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Reports sent to the reporting stand-in, at the address of this assembly's ReportingServiceUrl.
    /// </summary>
    public class ReportingWCFServiceTests : IDisposable
    {
        // The port of ReportingServiceUrl in App.config.
        private readonly StandIn _standIn = new StandIn(18731);

        public ReportingWCFServiceTests()
        {
            CommonData.GetInstance().Version = "8.3.1";
            CommonData.GetInstance().LogFile = Path.Combine(TestFolder.Create(), "Update.log");
        }

        public void Dispose()
        {
            _standIn.Dispose();
        }

        private string[] Report()
        {
            // Reads only the first report line.
            return File.ReadAllLines(Path.Combine(_standIn.DataFolder, "reports.txt"))[0].Split('\t');
        }

        [Fact]
        public void SendDeliversStatusHostMessageAndVersion()
        {
            new ReportingWCFService(false).Send(2, "Update done.");

            string[] report = Report();
            // Report index 3 holds the date, which changes from run to run, so it is not compared.
            Assert.Equal(new[] { "2", Environment.MachineName, "Update done." }, new[] { report[0], report[1], report[2] });
            Assert.Equal("8.3.1", report[4]);
        }

        [Fact]
        public void SendGoesThroughTheProxyWhenTheSettingsAskForOne()
        {
            // A separate configuration file is used because appSettings are read from the
            // configuration file of the AppDomain.
            string config = Path.Combine(TestFolder.Create(), "Proxy.config");
            // The service address is under the reserved example name and cannot be reached
            // directly, so the report can only arrive through the proxy, which is the stub's port.
            File.WriteAllText(config, "<configuration><appSettings>"
                + "<add key=\"ReportingServiceUrl\" value=\"http://reporting.example/ReportingService.svc\" />"
                + "<add key=\"WCFUseProxy\" value=\"1\" />"
                + "<add key=\"WCFProxyAddress\" value=\"http://127.0.0.1:" + _standIn.Port + "\" />"
                + "</appSettings></configuration>");
            // The new domain shares this domain's base folder, so it loads the same assemblies but
            // reads the proxy settings.
            AppDomain domain = AppDomain.CreateDomain("Proxy", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                domain.DoCallBack(SendThroughProxy);
            }
            finally
            {
                AppDomain.Unload(domain);
            }

            Assert.Equal("Through the proxy.", Report()[2]);
        }

        private static void SendThroughProxy()
        {
            new ReportingWCFService(false).Send(1, "Through the proxy.");
        }

        [Fact]
        public void AFailedLogRolloverIsReportedOnce()
        {
            string logFile = CommonData.GetInstance().LogFile;
            using (FileStream log = File.Create(logFile))
            {
                log.SetLength(10 * 1024 * 1024 + 1);
            }
            // The OLD name is taken by a folder. Mono copies a file into a folder of the target's name,
            // so that folder holds a folder of the log's name too.
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(logFile), "UpdateOLD.log", "Update.log"));
            try
            {
                // Both writes hit the oversized log, but only the first rollover failure sends a
                // report, and it sets DeleteLogErrorReported.
                Logger.WriteLine("first");
                Logger.WriteLine("second");

                Assert.True(CommonData.GetInstance().DeleteLogErrorReported);
                Assert.Single(File.ReadAllLines(Path.Combine(_standIn.DataFolder, "reports.txt")));
                // The report has status 3, and its message is the Swedish warning text.
                Assert.Equal("3", Report()[0]);
                Assert.StartsWith("WARNING --> Kan inte radera gammal loggfil", Report()[2]);
            }
            finally
            {
                // The flag lives on the shared CommonData, so it is reset even when an assertion
                // fails, or later tests would see it already set.
                CommonData.GetInstance().DeleteLogErrorReported = false;
            }
        }
    }
}
