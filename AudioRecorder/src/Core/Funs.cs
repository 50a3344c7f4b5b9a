using System;
using System.IO;
using System.Xml.Linq;

namespace Core
{
    /// <summary>
    /// Shared helpers: the log file and readable sizes.
    /// </summary>
    public static class Funs
    {
        /// <summary>
        /// The log folder from Options.xml (Log/SaveToLogPath).
        /// </summary>
        public static string GetLogPath()
        {
            try
            {
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + App.AppName + @"\Options.xml");
                return xmlDoc1.Element("Log").Element("SaveToLogPath").Value;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Appends a dated line to the log file when Log/SaveToLog is "true" and returns the text
        /// unchanged, so callers can show it too. A failure to write is ignored.
        /// </summary>
        public static string AddStringToLog(string str)
        {
            try
            {
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + App.AppName + @"\Options.xml");
                if (xmlDoc1.Element("Log").Element("SaveToLog").Value == "true")
                {
                    string LogPath = xmlDoc1.Element("Log").Element("SaveToLogPath").Value;
                    Directory.CreateDirectory(LogPath);
                    File.AppendAllText(LogPath.TrimEnd('\\') + @"\" + App.AppName + ".log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + str + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
            }
            return str;
        }

        /// <summary>
        /// Logs the exception's message and stack trace and returns the message.
        /// </summary>
        public static string AddExceptionToLog(Exception ex)
        {
            AddStringToLog("Error: " + ex.Message + Environment.NewLine + ex.StackTrace);
            return ex.Message;
        }

        /// <summary>
        /// Bytes in the largest unit that keeps the value at 1 or more: 1572864 with one decimal
        /// gives "1.5 MB".
        /// </summary>
        public static string SizeSuffix(long bytes, int decimalPlaces)
        {
            string[] suffixes = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB" };
            int mag = 0;
            decimal value = bytes;
            while (Math.Round(value, decimalPlaces) >= 1024 && mag < suffixes.Length - 1)
            {
                value /= 1024;
                mag++;
            }
            return string.Format("{0:n" + decimalPlaces + "} {1}", value, suffixes[mag]);
        }
    }
}
