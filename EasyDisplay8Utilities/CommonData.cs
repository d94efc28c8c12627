using System;

namespace EasyDisplay8Utilities
{
    /// <summary>
    /// Values shared by the library's classes. The program that uses the library sets them.
    /// </summary>
    public class CommonData
    {
        private static CommonData _instance;

        public String Version { get; set; }
        public String LogFile { get; set; }
        public String LogFile2 { get; set; }
        public Boolean VerboseLogging { get; set; }
        public Boolean DeleteLogErrorReported { get; set; }

        public static CommonData GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CommonData();
            }
            return _instance;
        }
    }
}
