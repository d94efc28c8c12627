/*
 * Checks that Impersonation.LogonConfigUser reads the account from the EasyDisplay config under a
 * root folder, or from the WinService config when UseWCF is on. It switches the current Windows
 * identity to that account and restores it on Dispose. It gives null when the domain or the
 * account is missing. Each test gets a fresh root folder, and the shared CommonData writes its log
 * into that folder.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using EasyDisplay8Utilities;
using Xunit;
using Impersonation = EasyDisplay8Utilities.Impersonation.Impersonation;

namespace Tests
{
    /// <summary>
    /// The Windows logon runs on its stand-in (stubs/logon): any account of this machine logs on.
    /// </summary>
    public class ImpersonationTests
    {
        private const string EncryptedPassword = "j8fEOFF0H7OrRftrIVUNkT==";
        private readonly string _root = TestFolder.Create();
        /// <summary>
        /// Read before any impersonation, so it can show that Dispose brings the identity back.
        /// </summary>
        private readonly string _originalUser = WindowsIdentity.GetCurrent().Name;

        public ImpersonationTests()
        {
            // The log is written while impersonated too.
            string logFile = Path.Combine(_root, "Update.log");
            File.WriteAllText(logFile, "");
            // chmod 666 gives every account read and write access, so a line logged under another
            // user's identity is not refused.
            Process.Start("chmod", "666 \"" + logFile + "\"").WaitForExit();
            CommonData.GetInstance().LogFile = logFile;
        }

        /// <summary>
        /// Wraps the given settings in a minimal configuration/appSettings document at a path
        /// relative to the root, creating the folders first.
        /// </summary>
        private void WriteConfig(string relativePath, string settings)
        {
            string path = Path.Combine(_root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<configuration><appSettings>" + settings + "</appSettings></configuration>");
        }

        /// <summary>
        /// Builds the four account settings. The password is always EncryptedPassword, so the tests
        /// vary only the flag, the domain and the user name.
        /// </summary>
        private static string Account(string useDomainAccount, string domain, string user)
        {
            return "<add key=\"UseDomainAccount\" value=\"" + useDomainAccount + "\" /><add key=\"Domain\" value=\"" + domain + "\" />"
                + "<add key=\"DomainAccountName\" value=\"" + user + "\" /><add key=\"DomainAccountPwd\" value=\"" + EncryptedPassword + "\" />";
        }

        private void AssertImpersonates(string user)
        {
            // Asserts the identity inside the using block, then again after Dispose has reverted
            // it.
            using (Impersonation impersonation = Impersonation.LogonConfigUser(_root))
            {
                Assert.Equal(user, WindowsIdentity.GetCurrent().Name);
            }
            Assert.Equal(_originalUser, WindowsIdentity.GetCurrent().Name);
        }

        [Fact]
        public void LogonConfigUserImpersonatesTheEasyDisplayAccountUntilDisposed()
        {
            // With UseWCF false, the account comes from the EasyDisplay config.
            WriteConfig("EasyDisplay/EasyDisplay.exe.config", "<add key=\"UseWCF\" value=\"false\" />" + Account("true", "STORE", "nobody"));

            AssertImpersonates("nobody");
        }

        [Fact]
        public void LogonConfigUserReadsAConfigWithACommentUnderItsRoot()
        {
            Directory.CreateDirectory(Path.Combine(_root, "EasyDisplay"));
            // Written by hand instead of with WriteConfig, so that an XML comment node is the
            // first child of configuration, ahead of appSettings.
            File.WriteAllText(Path.Combine(_root, "EasyDisplay/EasyDisplay.exe.config"), "<configuration><!-- store account --><appSettings>"
                + "<add key=\"UseWCF\" value=\"false\" />" + Account("true", "STORE", "nobody") + "</appSettings></configuration>");

            AssertImpersonates("nobody");
        }

        [Fact]
        public void LogonConfigUserTakesTheServiceAccountWhenUseWcfIsOn()
        {
            // UseWCF "1" counts as on. The capitalized "True" in the WinService config is also
            // accepted, since the test expects "daemon" from that file and not "nobody".
            WriteConfig("EasyDisplay/EasyDisplay.exe.config", "<add key=\"UseWCF\" value=\"1\" />" + Account("true", "STORE", "nobody"));
            WriteConfig("WinService/EasyDisplayManagementService.exe.config", Account("True", "STORE", "daemon"));

            AssertImpersonates("daemon");
        }

        [Fact]
        public void LogonConfigUserGivesNullWithoutADomainOrADomainAccount()
        {
            // The first case has an empty domain. The second has a domain but no account settings
            // at all. Both give null.
            WriteConfig("EasyDisplay/EasyDisplay.exe.config", "<add key=\"UseWCF\" value=\"false\" />" + Account("true", "", "nobody"));
            Assert.Null(Impersonation.LogonConfigUser(_root));

            WriteConfig("EasyDisplay/EasyDisplay.exe.config", "<add key=\"UseWCF\" value=\"false\" /><add key=\"Domain\" value=\"STORE\" />");
            Assert.Null(Impersonation.LogonConfigUser(_root));
        }

        [Fact]
        public void LogonUserOverrideNeedsADomainAndAnExistingAccount()
        {
            // An empty domain gives null without any logon attempt.
            Assert.Null(Impersonation.LogonUserOverride("", "nobody", EncryptedPassword));

            // An unknown account makes the logon fail, and the failure comes back as a
            // Win32Exception that carries the native error code.
            Win32Exception exception = Assert.Throws<Win32Exception>(() => Impersonation.LogonUserOverride("STORE", "no-such-account", "secret", false));
            Assert.Equal(1326, exception.NativeErrorCode);
        }
    }
}
