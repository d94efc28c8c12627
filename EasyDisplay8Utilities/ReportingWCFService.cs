/*
 * Wraps the generated reporting WCF client. The constructor applies the proxy from Utilities when
 * proxy use is enabled, and Send posts a status code and message together with the host name, the
 * current time and the CommonData version.
 */
using System;
using ReportingService;
using System.ServiceModel;
using System.ServiceModel.Description;
using EasyDisplay8Utilities;

namespace EasyDisplay8Utilities
{
    public class ReportingWCFService
    {
        private global::ReportingService.ReportingService.ReportingServiceWCFClient _reportingServiceWCFClient;
        private Utilities _utilities;
        private bool ShowLogMessages = true;

        /// <summary>
        /// Construction errors are logged and thrown again, so no instance is left without a client.
        /// </summary>
        public ReportingWCFService(Boolean showLogMessages = true)
        {
            try
            {
                ShowLogMessages = showLogMessages;
                _reportingServiceWCFClient = new global::ReportingService.ReportingService.ReportingServiceWCFClient();
                
                _utilities = new Utilities();
                _utilities.ShowLogMessages = showLogMessages;
                // Proxy settings are loaded before WCFUSEPROXY and GetProxySetting are asked, and
                // the client proxy is left unset when proxy use is off.
                _utilities.LoadProxySettings();
                

                if (_utilities.WCFUSEPROXY())
                {
                    _reportingServiceWCFClient.Proxy = _utilities.GetProxySetting();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }

        #region Send
        /// <summary>
        /// A missing version is sent as an empty string; exceptions from the client call are not
        /// caught and reach the caller.
        /// </summary>
        public void Send(Int32 statusCode, string message="")
        {
            CommonData commonData = CommonData.GetInstance();
            
            String eAppVersion = String.Empty;

            if (!String.IsNullOrEmpty(commonData.Version))
            {
                eAppVersion = commonData.Version;
            }


            //Get Hostname
            String hostName = _utilities.GetHostName(ShowLogMessages);

            _reportingServiceWCFClient.SendReport(statusCode, hostName, message, DateTime.Now, eAppVersion);
        }
        #endregion

    }
}
