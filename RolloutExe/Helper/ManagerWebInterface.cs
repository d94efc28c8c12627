/*
 * Wraps one WCF client for the remote Manager service and sends every request with this machine's
 * name, so the service knows which computer is calling. The constructor reads the machine name and
 * builds the client once, and every method reuses both. Most methods raise updateEvent before and
 * after the remote call, so a handler must be attached before any call because the event is
 * invoked directly. If the remote call throws, the exception reaches the caller and the second
 * progress message is not raised.
 */
using System;
using System.Linq;
using System.Text;
using RolloutExe.MELRANIAManagerandED8Service;
using System.ServiceModel;

namespace RolloutExe.Helper
{
    public class ManagerWebInterface
    {
        // To handle the update events.
        public delegate void Update(string status, string swedishMessage, string englishMessage);
        /// <summary>
        /// Every raise here passes status "1", an empty Swedish text and the English text in
        /// _message.
        /// </summary>
        public event Update updateEvent;

        /// <summary>
        /// Created once by the constructor and reused by every call; this class never closes it.
        /// </summary>
        private MELRANIAManagerandED8Client _melraniaManagerandED8Client = null;

        private string _machineName = null;
        /// <summary>
        /// Shared scratch text: each method overwrites it just before raising the event.
        /// </summary>
        private string _message = string.Empty;

        public ManagerWebInterface()
        {
            _machineName = Environment.MachineName;
            _melraniaManagerandED8Client = CreateWcfClient();
        }

        public string GetZipHashCode(string zipName, string zipDescription)
        {
            string strResult = string.Empty;
            // The catch only rethrows, so the exception keeps its original stack trace and the
            // second progress message is skipped.
            try
            {
                _message = "Trying to get zip hash code from Manager web service. Zip file:" + zipName + " description:" + zipDescription + ".";
                updateEvent("1", "", _message);
                strResult = _melraniaManagerandED8Client.GetZipHashCode(_machineName, zipName, zipDescription);
                _message = "Zip hash code is retrieved from Manager web service.";
                updateEvent("1", "", _message);
            }
            catch (Exception)
            {
                throw;
            }
            return strResult;
        }

        public string GetCustomerCodes()
        {
            string strResult = string.Empty;

            try
            {
                _message = "Trying to get customer codes from Manager web service.";
                updateEvent("1", "", _message);
                strResult = _melraniaManagerandED8Client.GetCustomerCodes(_machineName);
                _message = "Customer codes retrieved from Manager web service.";
                updateEvent("1", "", _message);
            }
            catch (Exception)
            {
                throw;
            }

            return strResult;
        }
        /// <summary>
        /// It saves TeamViewerID to Manager
        /// </summary>
        public void SaveTeamViewerID(string clientID)
        {
            _message = "Trying to update ClientID to Manager.";
            updateEvent("1", "", _message);
            _melraniaManagerandED8Client.SaveTeamViewerId(_machineName, clientID);
            _message = "ClientID is updated to Manager.";
            updateEvent("1", "", _message);
        }

        /// <summary>
        /// It saves store information to Manager with download code
        /// </summary>
        public void SaveStore(string storeName, string storeContactPerson, string storeContactInfo, string customerNumber="")
        {
            _message = "Trying to save the store information to Manager.";
            updateEvent("1", "", _message);
            _melraniaManagerandED8Client.SaveStoreWithDownloadCode(_machineName, storeName, storeContactPerson, storeContactInfo,customerNumber);
            _message = "Store information is updated to Manager.";
            updateEvent("1", "", _message);
        }

        /// <summary>
        /// Returns the service's answer in both branches; only the progress message differs.
        /// </summary>
        public bool IsClientExists()
        {
            _message = "Trying to find IsClientExists in Manager.";
            updateEvent("1", "", _message);
            bool isClientExists = _melraniaManagerandED8Client.IsClientExists(_machineName);
            if (isClientExists)
            {
                _message = "Client exists in Manager.";
                updateEvent("1", "", _message);
                return isClientExists;
            }
            else
            {
                _message = "Client doesn't exists in Manager.";
                updateEvent("1", "", _message);
                return isClientExists;
            }
        }

        /// <summary>
        /// It saves client information to Manager with download code
        /// </summary>
        public void SaveClient(string storeName, string clientID, string version,string hostPrefix,string customerNumber)
        {
            string hostName = string.Empty;
            if (!string.IsNullOrEmpty(hostPrefix))
            {
                hostName = hostPrefix + "-" + _machineName;
            }
            else
            {
                hostName = _machineName;
            }

            _message = "Trying to save the client information to Manager.";
            updateEvent("1", "", _message);
            try
            {
                // The prefixed host name and the plain machine name are sent as separate
                // arguments.
                _melraniaManagerandED8Client.SaveClientWithRealNameAndDownloadCode(hostName, clientID, storeName, version, Environment.MachineName, customerNumber);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one logs the failure before rethrowing it.
                EasyDisplay8Utilities.Logger.WriteException(ex, string.Empty);
                throw;
            }
            
            _message = "Client is saved to Manager.";
            updateEvent("1", "", _message);
        }

        /// <summary>
        /// Raises no progress events and does not log, so any failure goes straight to the caller.
        /// </summary>
        public string GetRolloutMsiVersion(string customerNumber)
        {
            return _melraniaManagerandED8Client.GetRolloutCustomerMsiVersion(Environment.MachineName, customerNumber);
        }

        /// <summary>
        /// Builds a plain HTTP basic binding to the fixed service address. Open and close wait up
        /// to 10 minutes, send up to 20 and receive up to 50, so slow calls are not cut off early.
        /// </summary>
        private MELRANIAManagerandED8Client CreateWcfClient()
        {
            EndpointAddress endPointAddress = new EndpointAddress("http://updater.example/Updater - AdFileTool/ManagerandED8.svc/AdFile");
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
            basicHttpBinding.OpenTimeout = new TimeSpan(0, 10, 0);  // Hour, Minute, Second
            basicHttpBinding.CloseTimeout = new TimeSpan(0, 10, 0);
            basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 50, 0);
            basicHttpBinding.SendTimeout = new TimeSpan(0, 20, 0);
            basicHttpBinding.AllowCookies = false;
            basicHttpBinding.BypassProxyOnLocal = false;
            basicHttpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Buffer, message and reader limits are raised to int.MaxValue so large replies are
            // not refused by the binding's much smaller default quotas.
            basicHttpBinding.MaxBufferSize = int.MaxValue;
            basicHttpBinding.MaxBufferPoolSize = int.MaxValue;
            basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
            basicHttpBinding.MessageEncoding = WSMessageEncoding.Text;
            basicHttpBinding.TextEncoding = Encoding.UTF8;
            basicHttpBinding.TransferMode = TransferMode.Buffered;
            // Requests go through the system's default proxy settings.
            basicHttpBinding.UseDefaultWebProxy = true;
            basicHttpBinding.ReaderQuotas.MaxDepth = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // 4096 * 100 allows 409,600 bytes per read.
            basicHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096 * 100;
            basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            return new MELRANIAManagerandED8Client(basicHttpBinding, endPointAddress);
        }
    }
}
