/*
 * Appends timestamped lines to an update log, picking the path for each write from the static
 * LogFileName override or the CommonData settings, and falling back to other paths when a write
 * fails. Header and footer lines frame an update run with the CommonData version. Exception text
 * is flattened into one message, outer message first. Before each append, a file over 10 MB is
 * copied to a sibling with OLD before its extension and then deleted. A failure during that step
 * is reported once through ReportingWCFService.
 */
using System;
using System.Text;
using System.IO;

namespace EasyDisplay8Utilities
{
    public static class Logger
    {
        /// <summary>
        /// Cleared only while a rotation failure is being reported, so any logging done while
        /// sending that report skips rotation instead of entering it again.
        /// </summary>
        private static Boolean validateLogsize = true;
        /// <summary>
        /// When set to a non-empty path, it overrides both CommonData log paths on every write,
        /// including the fallback attempt.
        /// </summary>
        public static String LogFileName = "";
        public static void WriteHeader(string description)
        {
            WriteToFile("*");
            WriteToFile("*");
            WriteToFile("Update version " + CommonData.GetInstance().Version + " started. "+ description);
            WriteToFile("*");
        }

        public static void WriteFooter(Boolean success)
        {
            WriteToFile("*");
            String message = success ? "No error has occurred." : "An error has occurred.";
            if (success)
            {
                WriteToFile("Update version " + CommonData.GetInstance().Version + " is completed successfully.");
            }
            else
            {
                WriteToFile("Update version " + CommonData.GetInstance().Version + " is completed. " + message);    
            }
        }

        /// <summary>
        /// A verbose line is written only when CommonData.VerboseLogging is on; a non-verbose line
        /// is always written.
        /// </summary>
        public static void WriteLine(string line, bool verbose = false)
        {
            if (verbose)
            {
                if (CommonData.GetInstance().VerboseLogging)
                {
                    WriteToFile(line);
                }
            }
            else
            {
                WriteToFile(line);
            }
        }

        public static void WriteException(Exception ex, String exceptionHeader = "")
        {
            WriteToFile(GetExceptionText(ex, exceptionHeader));
        }

        public static string GetExceptionText(Exception ex, String exceptionHeader = "")
        {
            string exceptionMessage = ParseException(ex);

            // The length test uses the untrimmed header, so an empty header adds no prefix; e.g.
            // header " Copy " gives "Copy: <message>".
            if (exceptionHeader.Length > 0)
            {
                exceptionMessage = exceptionHeader.Trim() + ": " + exceptionMessage;
            }

            return exceptionMessage;
        }

        private static string ParseException(Exception ex)
        {
            string totalEx = ex.Message;

            if (ex.InnerException != null)
            {
                // For an outer exception E with inner A that holds inner B, the text becomes the
                // messages of E, A and B on separate lines, in that order.
                totalEx = totalEx + Environment.NewLine + GetInnerExceptions(ex, "", true);
            }

            return totalEx;
        }
        /// <summary>
        /// Recurses to the deepest exception first and prepends each message on the way back, so
        /// the result runs from the first inner exception to the deepest. The call with first set
        /// skips its own message, which ParseException already wrote. Empty messages are skipped,
        /// and an exception during the walk returns what was built so far.
        /// </summary>
        private static string GetInnerExceptions(Exception exc, string message, bool first)
        {
            string sReturn = message;

            try
            {
                if (exc != null)
                {
                    if (exc.InnerException != null)
                    {
                        sReturn = GetInnerExceptions(exc.InnerException, sReturn, false);
                    }

                    string error = "";
                    if (!first && !string.IsNullOrEmpty(exc.Message))
                    {
                        error = exc.Message;
                    }

                    if (error.Length > 0)
                    {

                        if (sReturn != "")
                        {
                            sReturn = error + Environment.NewLine + sReturn;
                        }
                        else
                        {
                            sReturn = error;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return sReturn;
        }

        private static void WriteToFile(string line)
        {
            String logfileName;

            // The first attempt uses CommonData.LogFile; if choosing the path or writing throws,
            // the same line is tried against LogFile2, then against UpdateLog.txt in the working
            // directory.
            try
            {                
                logfileName = CommonData.GetInstance().LogFile;                
                if (!String.IsNullOrEmpty(LogFileName))
                {
                    logfileName = LogFileName;     
                }
                else if (String.IsNullOrEmpty(logfileName))
                {
                    logfileName = "UpdateLog.txt";  
                }
                WriteToFile(line, logfileName);
            }
            catch (Exception)
            {
                try
                {
                    logfileName = CommonData.GetInstance().LogFile2;
                    if (!String.IsNullOrEmpty(LogFileName))
                    {
                        logfileName = LogFileName;
                    }
                    else if (String.IsNullOrEmpty(logfileName))
                    {
                        logfileName = "UpdateLog.txt";
                    }
                    WriteToFile(line, logfileName);
                }
                catch (Exception)
                {                    
                    // An exception from this last attempt is not caught here and reaches the
                    // caller.
                    WriteToFile(line, "UpdateLog.txt");
                }
            }

        }

        private static void WriteToFile(string line, string logFileName)
        {
            // Rotation is checked before every append, and the file is opened and closed again for
            // each line.
            ValidateLogFileSize(logFileName);
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(logFileName, true, System.Text.Encoding.Default))
            {
                sw.WriteLine(DateTime.Now.ToString() + " : " + line);
            }

        }

        private static void ValidateLogFileSize(String logFileName)
        {
            try
            {
                    System.IO.FileInfo fileInfo = new FileInfo(logFileName);
                    if (System.IO.File.Exists(logFileName))
                    {
                        if (fileInfo.Length > 10 * 1024 * 1024)  // Större än 10MB
                        {
                            if (!CommonData.GetInstance().DeleteLogErrorReported)  // Ingen vits att försöka hela tiden
                            {
                                if (validateLogsize)
                                {
                                    // For C:\Logs\Update.txt the copy goes to
                                    // C:\Logs\UpdateOLD.txt, replacing any earlier copy, and the
                                    // original is then deleted so the next append starts a new
                                    // file.
                                    string logFileNameOld = Path.Combine(Path.GetDirectoryName(logFileName), Path.GetFileNameWithoutExtension(logFileName) + "OLD" + Path.GetExtension(logFileName));
                                    File.Copy(logFileName, logFileNameOld, true);
                                    File.Delete(logFileName);
                                }
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                // The flag is cleared around the report so that logging done by the report skips
                // rotation, and the reported marker stops later writes from retrying after this
                // first failure.
                validateLogsize = false;
                ReportingWCFService reportingWCF = new ReportingWCFService(true);
                reportingWCF.Send(3, "WARNING --> Kan inte radera gammal loggfil, fel: " + GetExceptionText(ex));
                CommonData.GetInstance().DeleteLogErrorReported = true;
                validateLogsize = true;
                
            }
        }

    }
}
