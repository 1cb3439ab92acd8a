/*
 * Appends an exception's text, stamped with the current time, to a log file named for the current
 * day in the user's application data folder; any failure while logging is swallowed so the caller
 * carries on.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace LanviTec.Data.Common
{
    class ErrorProcessor
    {
        /// <summary>
        /// Read once, when the class is first used.
        /// </summary>
        static string logPath = System.Windows.Forms.Application.UserAppDataPath.ToString();

        internal static bool writeToConsole = true;

        internal static bool WriteToConsole
        {
            get { return ErrorProcessor.writeToConsole; }
            set { ErrorProcessor.writeToConsole = value; }
        }

        public static void LogExceptionEvent(Exception e)
        {
            try
            {
                // The date parts are not zero-padded, so month 3 gives "_3_" rather than "_03_" in
                // the file name.
                string errorFilepath = logPath + "\\StatChampLog_" + DateTime.Today.Year.ToString() + "_" +
                    DateTime.Today.Month.ToString() + "_" + DateTime.Today.Day.ToString() + ".txt";

                FileStream fs;

                // An existing day file is appended to; otherwise a new one is created for writing.
                if (File.Exists(errorFilepath))
                {
                    fs = new FileStream(errorFilepath, FileMode.Append);
                }
                else
                {
                    fs = new FileStream(errorFilepath, FileMode.OpenOrCreate, FileAccess.Write);
                }

                // ASCII encoding turns any non-ASCII character in the exception text into '?'.
                byte[] log = Encoding.ASCII.GetBytes("TIMESTAMP: " + DateTime.Now.ToString() + " *****************************\r\nMessage: \r\n"
                    + e.ToString() + "\r\n\r\n");

                fs.Write(log, 0, log.Length);
                fs.Close();
            }
            catch (Exception)
            {
                // logging must never fail the caller
            }
        }
    }
}
