/*
 * Drives RolloutExe's ManagerWebInterface against the ManagerStub process. The default web proxy
 * is pointed at the stub's port, so the requests reach it. Each answered call is read back as one
 * printed line and compared with the expected operation and parameters.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using EasyDisplay8Utilities;
using RolloutExe.Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// RolloutExe's calls, through the default web proxy, to the Manager stand-in.
    /// </summary>
    public class ManagerWebInterfaceTests : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can restore the process-wide proxy for the tests that follow.
        /// </summary>
        private readonly IWebProxy _defaultWebProxy = WebRequest.DefaultWebProxy;
        private readonly StandIn _standIn = new StandIn(StandIn.FreePort());
        private readonly string _machineName = Environment.MachineName;

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = _defaultWebProxy;
            _standIn.Dispose();
        }

        private ManagerWebInterface CreateManager(int proxyPort)
        {
            // Set before the interface is built, so its calls go through this proxy.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + proxyPort);
            ManagerWebInterface manager = new ManagerWebInterface();
            // An empty handler takes the progress messages that Program would otherwise print.
            manager.updateEvent += (status, swedishMessage, englishMessage) => { };
            return manager;
        }

        [Fact]
        public void SaveStoreSendsTheStoreToTheManager()
        {
            CreateManager(_standIn.Port).SaveStore("Store 12", "Anna", "555-1234", "1002");

            // The client name is the machine name, and the customer number is sent as
            // downloadCode.
            Assert.Equal("SaveStoreWithDownloadCode clientName=" + _machineName + " storeName=Store 12 storeContactPerson=Anna storeContactInfo=555-1234 downloadCode=1002", _standIn.NextCall());
        }

        [Fact]
        public void ASavedClientExistsWithAndWithoutAHostPrefix()
        {
            ManagerWebInterface manager = CreateManager(_standIn.Port);
            Assert.False(manager.IsClientExists());
            // Every call prints one line, so this read consumes it and keeps the next NextCall
            // aligned with the next call.
            _standIn.NextCall();

            manager.SaveClient("Store 12", "TV-1", "8.3.1", "till", "1002");
            // With host prefix "till", the client name becomes "till-" plus the machine name, and
            // the plain machine name is sent as realClientName. IsClientExists then finds the
            // client through realClientName.
            Assert.Equal("SaveClientWithRealNameAndDownloadCode clientName=till-" + _machineName + " teamViewerID=TV-1 storeName=Store 12 version=8.3.1 realClientName=" + _machineName + " downloadCode=1002", _standIn.NextCall());
            Assert.True(manager.IsClientExists());
            _standIn.NextCall();

            manager.SaveClient("Store 12", "TV-1", "8.3.1", "", "1002");
            // With an empty prefix, the client name is just the machine name.
            Assert.StartsWith("SaveClientWithRealNameAndDownloadCode clientName=" + _machineName + " ", _standIn.NextCall());
        }

        [Fact]
        public void SaveTeamViewerIDUpdatesAKnownClientAndThrowsForAnUnknownOne()
        {
            ManagerWebInterface manager = CreateManager(_standIn.Port);
            // The stub answers an unknown client with a SOAP fault, which surfaces as a
            // FaultException.
            Assert.Throws<FaultException>(() => manager.SaveTeamViewerID("123456789"));
            _standIn.NextCall();

            manager.SaveClient("Store 12", "", "8.3.1", "", "1002");
            _standIn.NextCall();
            manager.SaveTeamViewerID("123456789");
            Assert.Equal("SaveTeamViewerId clientName=" + _machineName + " teamViewerID=123456789", _standIn.NextCall());
        }

        [Fact]
        public void SaveClientLogsAFailureAndThrowsIt()
        {
            string logFile = Path.Combine(TestFolder.Create(), "Update.log");
            CommonData.GetInstance().LogFile = logFile;
            // A free port with nothing listening, so the call cannot connect through the proxy.
            ManagerWebInterface manager = CreateManager(StandIn.FreePort());

            Assert.ThrowsAny<CommunicationException>(() => manager.SaveClient("Store 12", "TV-1", "8.3.1", "", "1002"));

            Assert.NotEmpty(File.ReadAllText(logFile));
        }

        [Fact]
        public void GetCustomerCodesListsTheManagersCustomers()
        {
            // Comes from customers.txt in the stub's data folder, in file order.
            Assert.Equal("1001;1002;2040", CreateManager(_standIn.Port).GetCustomerCodes());
        }

        [Fact]
        public void GetZipHashCodeIsTheMd5OfTheZip()
        {
            using (MD5 md5 = MD5.Create())
            {
                // The expected value is the upper-case hex MD5 of the zip with the dashes removed,
                // computed the same way as the stub does.
                string expected = BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(Path.Combine(_standIn.DataFolder, "rollout.zip")))).Replace("-", "");

                Assert.Equal(expected, CreateManager(_standIn.Port).GetZipHashCode("rollout.zip", "Rollout package"));
            }
        }

        [Fact]
        public void GetRolloutMsiVersionIsTheCustomersVersion()
        {
            // 8.3.0 is the version listed for customer 1002 in customers.txt.
            Assert.Equal("8.3.0", CreateManager(_standIn.Port).GetRolloutMsiVersion("1002"));
        }
    }
}
