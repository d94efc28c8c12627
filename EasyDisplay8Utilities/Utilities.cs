using System;
using System.Configuration;
using System.Net;

namespace EasyDisplay8Utilities
{
    /// <summary>
    /// Proxy settings and host name for the reporting client. The settings are the running
    /// program's appSettings WCFUseProxy and WCFProxyAddress.
    /// </summary>
    public class Utilities
    {
        public bool ShowLogMessages = true;

        private Boolean _wcfUseProxy;
        private String _wcfProxyAddress;

        public void LoadProxySettings()
        {
            // Read from the program's config file itself: under Mono, ConfigurationManager.AppSettings
            // comes back empty once the reporting client has loaded System.Web's configuration in an
            // AppDomain other than the first.
            KeyValueConfigurationCollection appSettings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            String useProxy = appSettings["WCFUseProxy"] == null ? "" : appSettings["WCFUseProxy"].Value;
            _wcfUseProxy = useProxy.Trim() == "1" || useProxy.Trim().ToLower() == "true";
            _wcfProxyAddress = appSettings["WCFProxyAddress"] == null ? null : appSettings["WCFProxyAddress"].Value;
            if (ShowLogMessages) Logger.WriteLine("WCFUseProxy " + _wcfUseProxy + ", WCFProxyAddress \"" + _wcfProxyAddress + "\".", true);
        }

        public Boolean WCFUSEPROXY()
        {
            return _wcfUseProxy;
        }

        public WebProxy GetProxySetting()
        {
            return new WebProxy(_wcfProxyAddress);
        }

        public String GetHostName(Boolean showLogMessages)
        {
            String hostName = Environment.MachineName;
            if (showLogMessages) Logger.WriteLine("Host name \"" + hostName + "\".", true);
            return hostName;
        }
    }
}
