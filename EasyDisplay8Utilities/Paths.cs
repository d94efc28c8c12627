/*
 * Resolves the install root from the application base directory and builds the product sub-folders
 * and config file paths on top of it. The root is resolved again whenever the stored one no longer
 * exists. GetFirstExistingDirectory picks the first candidate folder that exists.
 */
using System;
using System.Linq;
using System.IO;

namespace EasyDisplay8Utilities
{
    /// <summary>
    /// Resolves the install folders. All sub-paths are built on MelraniaDirectory.
    /// </summary>
    public class Paths
    {
        private string _melraniaDirectory;

        /// <summary>
        /// Gates only the first message LocateMelraniaDirectory writes; its other two messages are
        /// always logged.
        /// </summary>
        public bool ShowLogMessages = true;

        public string MelraniaDirectory
        {
            get 
            {
                // A root that has been removed since the last call is looked up again rather than
                // returned stale.
                if (_melraniaDirectory == null || !Directory.Exists(_melraniaDirectory))
                {
                    _melraniaDirectory = LocateMelraniaDirectory();
                }

                return _melraniaDirectory; 
            }
        }

        public string EasyDisplayDirectory
        {
            get
            {
                return Path.Combine(MelraniaDirectory, "EasyDisplay");
            }
        }

        public string WinServiceDirectory
        {
            get
            {
                return Path.Combine(MelraniaDirectory, "WinService");
            }
        }

        public string ImageDirectory
        {
            get
            {
                return System.IO.Path.Combine(MelraniaDirectory, "Images");
            }
        }

        public string EasyDisplayExeConfigPath
        {
            get
            {
                return Path.Combine(MelraniaDirectory, "EasyDisplay\\EasyDisplay.exe.config");
            }
        }

        public string EasyDisplayManagerServiceExeConfigPath
        {
            get
            {
                return Path.Combine(MelraniaDirectory, "WinService\\EasyDisplayManagementService.exe.Config");
            }
        }

        private string LocateMelraniaDirectory()
        {
            if (ShowLogMessages) Logger.WriteLine("Trying to find MELRANIA Install directory.");
            string currentPath = System.AppDomain.CurrentDomain.BaseDirectory;
            string returnPath = currentPath;
            
            // The match is a case-insensitive substring anywhere in the path; e.g.
            // C:\Prog\WinService\ is trimmed to C:\Prog\WinService and its parent C:\Prog is
            // returned, while any other base directory is returned unchanged.
            if (currentPath.ToLower().Contains("WinService".ToLower()))
            {
                returnPath = Path.GetDirectoryName(returnPath.TrimEnd('\\', '/'));
            }

            Logger.WriteLine("Base path\"" + currentPath + "\".");
            
            if(!String.IsNullOrEmpty(returnPath)) {
                Logger.WriteLine("MELRANIA Install directory found \"" + returnPath + "\".");
            }

            return returnPath;
        }


        /// <summary>
        /// Each entry is trimmed and joined to baseDir when baseDir is non-empty; otherwise it is
        /// tested relative to the working directory. The first entry that exists is returned. An
        /// empty string means none matched, or an exception, such as one from a null array, was
        /// logged.
        /// </summary>
        public string GetFirstExistingDirectory(string [] alternativeDirs, string baseDir="")
        {
            try
            {
                
                for (int i = 0; i < alternativeDirs.Length; i++)
                {
                    string dirName = alternativeDirs[i].Trim();

                    if(baseDir.Length > 0) {
                        dirName = Path.Combine(baseDir, dirName);
                    }
                    if (Directory.Exists(dirName))
                        return dirName;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
            return "";
        }


    }
}
