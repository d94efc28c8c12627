using System;
using System.Security.Permissions;
using System.Security.Principal;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;
using System.ServiceProcess;


namespace EasyDisplay8Utilities.Impersonation
{
    public enum LogonType : int
    {
        Interactive = 2,
        Network = 3,
        Batch = 4,
        Service = 5,
        Unlock = 7,
        NetworkCleartext = 8,
        NewCredentials = 9
    };

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public sealed class Impersonation : IDisposable
    {
        private SafeTokenHandle _safeTokenHandle;
        private WindowsIdentity _windowsIdentity;
        private WindowsImpersonationContext _impersonatedUser;
        private IntPtr _tokenPointer;

        private Impersonation(string domain, string username, string password, LogonType logonType)
        {
            // LogonUser fills _safeTokenHandle even on failure; CompleteImpersonation throws on a
            // false result, so a failed logon never yields an instance.
            var success = NativeMethods.LogonUser(username, domain, password,
                (int)logonType, 0, out _safeTokenHandle);

            CompleteImpersonation(success);
        }


        /// <summary>
        /// Login med et på forhånd givet domæne og brugernavn.
        /// Denne metode overrider de metoder der logger ind fra en config-fil.
        /// </summary>
        public static Impersonation LogonUserOverride(string domain, string username, string password, bool passwordIsEncrypted = true, LogonType logonType = LogonType.Interactive)
        {

            // A null return means no impersonation happened, either from missing names or because
            // the account is already current; callers must allow for null before disposing.
            if (string.IsNullOrEmpty(domain) || string.IsNullOrEmpty(username))
            {
                return null;
            }

            //Decrypt password - note: some may prefer not to encrypt the password
            string passwordClear = password;
            if (passwordIsEncrypted)
            {
                // Decryption runs before the already-logged-in check, so a password that cannot be
                // decrypted fails even when no switch would be needed.
                passwordClear = Encryption.AesDecryptPassword(password);
            }


            if (AlreadyLoggedIn(domain, username))
            {
                return null;
            }

            return new Impersonation(domain, username, passwordClear, logonType);
        }

        /// <summary>
        /// Login med domæne og brugernavn fra konfigurationen.
        /// Alle oplysninger læses fra EasyDisplay.exe.config eller melrania - dette kan overrides
        /// </summary>
        public static Impersonation LogonConfigUser(string melraniaPathOverride = "", LogonType logonType = LogonType.Interactive)
        {

            string rootPath = "";
            // An empty override falls back to the application base directory, which is then
            // searched for EasyDisplay\EasyDisplay.exe.config.
            if (string.IsNullOrEmpty(melraniaPathOverride))
            {
                rootPath = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                rootPath = melraniaPathOverride;
            }
            // Get login information
            var loginInfo = GetDomainAccountLoginInfo(rootPath);
            if (loginInfo != null)
            {
                if (!AlreadyLoggedIn(loginInfo.Domain, loginInfo.DomainUser))
                {
                    return new Impersonation(loginInfo.Domain, loginInfo.DomainUser, loginInfo.DomainPwd, logonType);
                }
            }

            return null;
        }

        /// <summary>
        /// Any failure while comparing names is logged and treated as "not logged in", so the
        /// caller goes on to attempt the logon.
        /// </summary>
        private static bool AlreadyLoggedIn(string domain, string domainUser)
        {
            //Note: No need to impersonate a user who is already logged in.
            try
            {

                // Get the name of the currently logged in Windows user
                string userName = WindowsIdentity.GetCurrent().Name.ToLower();
                string domainAccountName = domain.ToLower() + "\\" + domainUser.ToLower();

                // If the name of the logged in user is the user configured in the config file, don't impersonate.
                if (userName == domainAccountName)
                {
                    Logger.WriteLine("Domain user " + userName + " already logged in. No impersonation needed.", false);
                    return true;
                }
            }
            catch (Exception e)
            {
                Logger.WriteException(e, "");
            }

            return false;
        }

        private void CompleteImpersonation(bool success)
        {
            // GetLastWin32Error is read straight away so that no later call can overwrite the
            // LogonUser error code.
            if (false == success)
            {
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            }

            // The raw handle is kept so Dispose can close it; the SafeTokenHandle still owns the
            // same token.
            _tokenPointer = _safeTokenHandle.DangerousGetHandle();

            // Check the identity.
            _windowsIdentity = new WindowsIdentity(_tokenPointer);

            // Note: if you want to run as our domain user, you must call Impersonate before you 
            // attempt to retrieve information, such as the identity name, from the Windows identity.
            _impersonatedUser = _windowsIdentity.Impersonate();
            Logger.WriteLine(WindowsIdentity.GetCurrent().Name + " logged in.", false);
        }

        private static DomainAccountLoginInfo GetDomainAccountLoginInfo(string rootPath)
        {
            DomainAccountLoginInfo loginInfo = null;

            try
            {
                XmlDocument xmlDoc = null;
                bool useWCF = false;

                // First check the EasyDisplay.exe.config to see what data source it self is using.
                // If it's using the RD-database, then the login should be read from this file, else from
                // the melrania-config file WinService\EasyDisplayManagementService.exe.config'

                // EasyDisplay.exe.config is looked for below rootPath, else below the melrania directory
                string easyDisplayConfigFilePath = Path.Combine(rootPath, "EasyDisplay\\EasyDisplay.exe.config");

                string activeMelraniaPath = rootPath;

                // If no EasyDisplay config sits under rootPath, both that file and the service
                // config are taken from the melrania directory instead.
                if (!File.Exists(easyDisplayConfigFilePath))
                {
                    Paths paths = new Paths();
                    activeMelraniaPath = paths.MelraniaDirectory;
                    easyDisplayConfigFilePath = Path.Combine(activeMelraniaPath, "EasyDisplay\\EasyDisplay.exe.config");
                }

                try
                {
                    xmlDoc = OpenXmlDoc(easyDisplayConfigFilePath);
                    useWCF = CBool(GetAppSettings(xmlDoc, "UseWCF"));
                }
                catch (Exception ex)
                {
                    Logger.WriteException(ex, "");
                    // An unreadable or missing EasyDisplay config, or a missing UseWCF setting,
                    // counts as using WCF, so the service config is read.
                    useWCF = true;
                }


                if (useWCF)
                {
                    // The service config is resolved under activeMelraniaPath, so it follows the same
                    // fallback as the EasyDisplay config.
                    xmlDoc = OpenXmlDoc(Path.Combine(activeMelraniaPath, "WinService\\EasyDisplayManagementService.exe.config"));
                }

                Logger.WriteLine("Reading domain account settings from " + xmlDoc.BaseURI, false);
               
                // A missing UseDomainAccount reads as "" and so as false; no account is used and
                // null is returned.
                if (CBool(GetAppSettings(xmlDoc, "UseDomainAccount", false)))
                {
                    //get login info
                    loginInfo = new DomainAccountLoginInfo();
                    loginInfo.Domain = GetAppSettings(xmlDoc, "Domain");
                    loginInfo.DomainUser = GetAppSettings(xmlDoc, "DomainAccountName");
                    // The stored password is always decrypted here, unlike LogonUserOverride where
                    // encryption is optional.
                    loginInfo.DomainPwd = Encryption.AesDecryptPassword(GetAppSettings(xmlDoc, "DomainAccountPwd"));

                    // An empty password is allowed; only domain and user name are required.
                    if (string.IsNullOrEmpty(loginInfo.Domain) || string.IsNullOrEmpty(loginInfo.DomainUser))
                    {
                        Logger.WriteLine("UseDomainAccount is true, but config setting Domain or DomainAccountName is empty.", false);
                        loginInfo = null;
                    }
                }

                xmlDoc = null;
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex, "Could not read domain account settings from EasyDisplay config-files.");
            }

            return loginInfo;

        }
        
        private class DomainAccountLoginInfo
        {
            public string Domain { get; set; }
            public string DomainUser { get; set; }
            public string DomainPwd { get; set; }
        }

        private static XmlDocument OpenXmlDoc(string filePath)
        {
            if (File.Exists(filePath))
            {

                XmlDocument doc = new XmlDocument();
                // A null resolver stops external entities and DTDs from being fetched while the
                // config loads.
                doc.XmlResolver = null;
                doc.Load(filePath);

                return doc;
            }

            throw new Exception("Could not find the file " + filePath);

        }

        /// <summary>
        /// Only direct children of the root named appSettings are searched, and the key and value
        /// are taken by attribute position: first attribute is the key, second the value, whatever
        /// their names. The first match wins.
        /// </summary>
        private static string GetAppSettings(XmlDocument xmlDoc, string keyName, bool throwExceptionIfNotFound = true)
        {
            //find baseURI and collect settings
            foreach (XmlNode section in xmlDoc.DocumentElement)
            {
                if (section.Name == "appSettings")
                {
                    foreach (XmlNode node in section.ChildNodes)
                    {
                        // Nodes with fewer than two attributes, such as comments or remove/clear
                        // entries, are skipped.
                        if (node.Attributes != null && node.Attributes.Count > 1 && node.Attributes[0].Value == keyName)
                        {
                            return node.Attributes[1].Value;
                        }
                    }
                }
            }

            if (throwExceptionIfNotFound)
            {
                throw new Exception("Could not find setting " + keyName + " in " + xmlDoc.BaseURI);
            }
            else
            {
                Logger.WriteLine("Could not find setting " + keyName + " in " + xmlDoc.BaseURI, false);
                return "";
            }
        }


        /// <summary>
        /// Converts a setting string ("1" or "true") to a bool value.
        /// </summary>
        private static bool CBool(string value)
        {
            // Only "1" or "true" in any case, with surrounding spaces trimmed, are true; anything
            // else, including "yes", is false. A null value throws.
            return value.Trim() == "1" || value.ToLower().Trim() == "true";
        }

        public void Dispose()
        {
            try
            {
                string currentUser = "";
                // The current name is taken before Undo so the log shows the impersonated account.
                if (_impersonatedUser != null)
                {
                    currentUser = WindowsIdentity.GetCurrent().Name;
                    _impersonatedUser.Undo();
                    _impersonatedUser.Dispose();
                }

                if (_windowsIdentity != null)
                {
                    _windowsIdentity.Dispose();
                }

                if (_safeTokenHandle != null)
                {
                    if (_tokenPointer != System.IntPtr.Zero)
                    {
                        // The token is closed through the raw pointer; the SafeTokenHandle refers to
                        // the same handle, so it is marked invalid and does not close it again.
                        NativeMethods.CloseHandle(_tokenPointer);
                        _safeTokenHandle.SetHandleAsInvalid();
                    }
                    if (!_safeTokenHandle.IsClosed)
                    {
                        _safeTokenHandle.Close();
                    }
                    _safeTokenHandle.Dispose();
                    // This log line is written only when a token handle exists, after the token is
                    // closed.
                    Logger.WriteLine(currentUser + " logged out. User is now " + WindowsIdentity.GetCurrent().Name, false);
                }
            }
            catch (Exception e)
            {

                Logger.WriteException(e, "Failed to close impersonation handle.");
            }

        }
    }
}
