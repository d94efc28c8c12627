/*
 * Holds the installer's settings as static properties, so one shared set of values exists per
 * process and any code can read or change it without an instance. Until assigned, strings stay
 * null, flags false and the number zero, and a later assignment overwrites the earlier one for
 * every reader.
 */
namespace RolloutExe.Helper {
    public class Data {

        public static string StoreName { get; set; }
        public static string StoreContactPerson { get; set; }
        public static string StoreContactNumber { get; set; }

        public static bool InstallTeamViewer { get; set; }  // Team Viewer

        public static string ServiceAccount { get; set; }
        public static string ServicePassword { get; set; }
        public static bool CustomServiceAccount { get; set; }

        public static string SQLUsername { get; set; }
        public static string SQLPassword { get; set; }
        public static string SQLServerName { get; set; }
        public static bool IntegratedSecurity { get; set; }
      
        public static string InstallDirPath { get; set; }

        public static bool SQLServerInstalled { get; set; }

        public static bool InSilentMode { get; set; }

        /// <summary>
        /// This is an int rather than a bool, so callers test it against numbers, not true or
        /// false.
        /// </summary>
        public static int UseHostPrefix { get; set; }
        public static string SilentModeLevels { get; set; }

        public static bool IsDemo { get; set; }

        public static string CustomerNumber { get; set; }
    }
}
