/*
 * Writes timestamped lines to a file in a "log" folder under the program's install location. The
 * static constructor creates the folder and opens the first file. Write appends each line under a
 * lock and flushes it. After a fixed count of entries it closes the file and opens a new one whose
 * name carries the current time. Any error during a write is swallowed.
 */
using System;
using System.IO;
using System.Configuration;

namespace oAlert2003
{
    public sealed class Logger
    {
        /// <summary>
        /// The count check runs after each write, so the 10001st write still goes to the old file
        /// and only then triggers the switch to a new file.
        /// </summary>
        static private int maxLogEntry = 10000;
        private static int recordCount = 0;

        const string LOG_FOLDER_NAME = "log";

        static private StreamWriter log = null;
        static private string logFolder = null;

        static Logger()
        {
            logFolder = string.Format("{0}/{1}", Utility.GetProgramInstalledLocation(), LOG_FOLDER_NAME);

            if (!Directory.Exists(logFolder))
                Directory.CreateDirectory(logFolder);

            Logger.CreateLogFile();
        }

        #region methods

        static private StreamWriter CreateLogFile()
        {
            // The name joins the LogFileNamePrefix app setting with a timestamp to the second. If
            // that file already exists, for example after two switches within one second, it is
            // appended to instead of replaced.
            string filename = string.Format("{0}/{1}_{2}.log", logFolder, ConfigurationManager.AppSettings["LogFileNamePrefix"],
                Logger.FormatDateTimeNow());
            if (File.Exists(filename))
            {
                log = File.AppendText(filename);
                log.WriteLine("\n\n");    // 加一空行，以分开两次记录的出处
            }
            else
            {
                log = File.CreateText(filename);
            }

            return log;
        }

        public static void Write(string message)
        {
            if (log == null)
                return;

            try
            {

                // Locking on the type object keeps threads from writing to the single shared
                // stream at the same time.
                lock (typeof(Logger))
                {
                    log.WriteLine(string.Format("{0}\t{1}", DateTime.Now, message));

                    if (recordCount >= maxLogEntry)
                    {
                        recordCount = 0;
                        log.Close();
                        CreateLogFile();
                    }
                    else
                    {
                        recordCount++;
                        log.Flush();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #region FormatDateTimeNow()
        /// <summary>
        /// Builds a yyyyMMdd_HHmmss stamp and pads each part by hand, so month 3 becomes "03" and
        /// minute 12 stays "12".
        /// </summary>
        private static string FormatDateTimeNow()
        {
            DateTime now = DateTime.Now;

            return string.Format("{0}{1}{2}_{3}{4}{5}",
                now.Year,
                now.Month > 9 ? now.Month.ToString() : "0" + now.Month,
                now.Day > 9 ? now.Day.ToString() : "0" + now.Day,
                now.Hour > 9 ? now.Hour.ToString() : "0" + now.Hour,
                now.Minute > 9 ? now.Minute.ToString() : "0" + now.Minute,
                now.Second > 9 ? now.Second.ToString() : "0" + now.Second
                );
        }
        #endregion
        #endregion methods
    }
}
