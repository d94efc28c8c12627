using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

namespace EasyDisplay8Utilities
{
    public static class SqlScriptHelper
    {
        /// <summary>
        /// Returns null when the file does not exist. Each returned element is one batch with dates
        /// rewritten.
        /// </summary>
        public static string[] GetSqlFileCommands(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    Encoding fileEncoding = SqlScriptHelper.DetectInputFileEncoding(filePath);
                    using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, fileEncoding))
                        {
                            return GetSqlFileCommands(streamReader);
                        }
                    }
                }                
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return null;
        }

        private static string[] GetSqlFileCommands(StreamReader streamReader)
        {
            try
            {
                return SqlScriptHelper.DelimitSqlContent(
                                            SqlScriptHelper.ConvertDateTimeToIso(streamReader.ReadToEnd()));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the file as UTF-8. Invalid bytes decode to U+FFFD, and any such character selects
        /// the system ANSI code page instead. A read failure also falls back to ANSI.
        /// </summary>
        private static Encoding DetectInputFileEncoding(string filePath)
        {
            try
            {
                using (StreamReader sr = new StreamReader(filePath, Encoding.UTF8))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.Contains(Convert.ToChar(65533)))
                            return Encoding.Default;
                    }
                    return Encoding.UTF8;
                }
            }
            catch (Exception)
            {                
                return Encoding.Default;
            }
        }

        private static string[] DelimitSqlContent(string fileContent)
        {
            //We're going to use substrings to manipulate the SQL code, so we should add
//a little padding to guarantee that no Exceptions will be thrown.

const string Delimiter = "|>¿<|"; //a (hopefully) unique delimiter
            

            // A trailing space lets a final " GO" line match the patterns below.
            if (!fileContent.EndsWith(" ") && !fileContent.EndsWith(Environment.NewLine))
fileContent += " ";

fileContent = fileContent.Replace("\t", " ");
// This is a single pass, so four spaces become two, not one.
fileContent = fileContent.Replace("  ", " "); //SQL doesn't mind tons of spaces, but this makes the resulting code prettier.

//Replace any GOs that appear alone on a line with our delimiter
if (fileContent.ToLower().IndexOf("go") >= 0)
{
    // Matching ignores case, so "go" and "Go" also split batches.
    fileContent = Regex.Replace(fileContent, Environment.NewLine + "GO ", Delimiter, RegexOptions.IgnoreCase);
    // A GO that ends a double-dash comment line belongs to the comment and is left as it is.
    fileContent = Regex.Replace(fileContent, "(?<!--[^\n]*) GO" + Environment.NewLine, Delimiter, RegexOptions.IgnoreCase);
    fileContent = Regex.Replace(fileContent, Environment.NewLine + "GO" + Environment.NewLine, Delimiter, RegexOptions.IgnoreCase);
    fileContent = Regex.Replace(fileContent, Environment.NewLine + "GO " + Environment.NewLine, Delimiter, RegexOptions.IgnoreCase);
}

//Now, we need to find out if any of these look like they're inside comments instead of being their own commands. To do this, first we find the
//beginning of all the commented sections (either beginning with slash-asterisks or double-dashes). Then we'll break off all of the "chunks" of
//SQL code following them (which may contain GOs) and make sure that they don't have any slash-asterisks or asterisk-slashes. If they do, we'll
//remove the delimiters from those sections again.

string sqlNormalGo = " GO" + Environment.NewLine;

string commentStart = "/*";
string commentEnd = "*/";

// Delimiters that fall inside a comment are turned back into plain GO text. Positions below are
// IndexOf + 1, so 0 means not found, and a search starts at the position less one.
for (int modes = 0; modes <= 1; modes++)
{
    if (modes == 1)
    {
        commentStart = "--";
        commentEnd = Environment.NewLine;
    }

    int scStart = 1;

    while (scStart != 0)
    {
        scStart = fileContent.IndexOf("/*", scStart - 1) + 1;
        if (scStart > 0)
        {
            int scEnd = fileContent.IndexOf("*/", scStart + commentStart.Length) + 1;
            //Check data up until the end of the comment for GO's that were accidentally in the comments.
            //In the worst case scenario where there are no slash-asterisk comment blocks, this will just
            //end up being the entire file, which is no worse than the beginning.
            if (scEnd > 0)
            {
                int delimiterPos = fileContent.IndexOf(Delimiter, scStart + commentStart.Length) + 1;
                while (delimiterPos > scStart && delimiterPos < scEnd)
                {
                    fileContent = fileContent.Substring(0, delimiterPos - 1) + sqlNormalGo
                          + fileContent.Substring(delimiterPos + Delimiter.Length - 1);
                    // On Windows both the delimiter and " GO" plus CRLF are 5 characters, so the
                    // end position shifts by 0.
                    scEnd -= Delimiter.Length - sqlNormalGo.Length;
                    delimiterPos = fileContent.IndexOf(Delimiter, scStart + commentStart.Length) + 1;
                }
                scStart = scEnd + commentEnd.Length;
            }
            else
            {
                //Malformed SQL file -- unbalanced comments. We'll just pretend like we didn't see that and move along.
                scStart = 0; //end the loop
            }
        }
    }
}

// Empty pieces are dropped, so adjacent GOs produce no empty batch.
return fileContent.Split(new string[] { Delimiter }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Rewrites only the date part of each match and keeps the time. For example, "5.3.2021
        /// 12:00:00" becomes "20210305 12:00:00".
        /// </summary>
        private static string ConvertDateTimeToIso(string sql)
        { 
            // Two-digit forms come first. Otherwise a shorter pattern would match inside a longer
            // date, for example "5.03.2021" inside "15.03.2021".
            string[] dateTimeFormatRegularExpressions = new string[]
            {
                @"\d{2}[.]\d{2}[.]\d{4}[ ]\d{2}[:]\d{2}[:]\d{2}",
                @"\d{2}[.]\d{1}[.]\d{4}[ ]\d{2}[:]\d{2}[:]\d{2}",
                @"\d{1}[.]\d{2}[.]\d{4}[ ]\d{2}[:]\d{2}[:]\d{2}",
                @"\d{1}[.]\d{1}[.]\d{4}[ ]\d{2}[:]\d{2}[:]\d{2}",
                @"\d{4}[-]\d{2}[-]\d{2}[ ]\d{2}[:]\d{2}[:]\d{2}"
            };

            
            foreach (string s in dateTimeFormatRegularExpressions)
            {
                Regex rx = new Regex(s);

                Boolean keepTrying = true;
                // The loop ends because the rewritten date has no dots or dashes, so it no longer
                // matches any pattern.
                while (keepTrying)
                {
                    Match m = rx.Match(sql);
                    if (m.Success)
                    {
                        string foundDateTime = m.ToString();
                        string datePart = foundDateTime.Split(' ')[0];
                        string dateTimeValue = GetIsoDateString(datePart);

                        int index = sql.IndexOf(foundDateTime);
                        string tempStr = "";
                        if (index > 0)
                        {
                            tempStr = sql.Substring(0, index);
                        }
                        tempStr = tempStr + dateTimeValue + sql.Substring(index + datePart.Length);
                        sql = tempStr;
                    }
                    else
                    {
                        keepTrying = false;
                    }
                }                
            }
            return sql;
        }

        /// <summary>
        /// "2021-03-05" becomes "20210305". For dotted dates, day.month.year is reversed with zero
        /// padding. Anything else is returned unchanged.
        /// </summary>
        private static string GetIsoDateString(string dateString)
        {
            if (dateString.IndexOf("-") >= 0)
            {
                return dateString.Replace("-", "");
            }

            
            string [] swedishDateArr = dateString.Split(new char [] {'.'});
            if(swedishDateArr.Length == 3) {
                return swedishDateArr[2] + (swedishDateArr[1].PadLeft(2, '0')) + (swedishDateArr[0].PadLeft(2, '0'));
            }
            return dateString;
        }

    }
}
