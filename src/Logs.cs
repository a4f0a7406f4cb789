using System;
using System.IO;

namespace synoRix
{
    /// <summary>
    /// The logs folder under the program's folder and the serial link's log file.
    /// </summary>
    public static class Logs
    {
        public static string sLogsDir = "\\Logs\\";
        public static bool bEnableTxLogFiles = true;
        private const string sComsLogName = "ComsLog.txt";
        private static readonly object oLogLock = new object();

        /// <summary>
        /// Creates or empties the coms log; false when it cannot be written.
        /// </summary>
        public static bool bCreateComsLog()
        {
            try
            {
                File.WriteAllText(GlobalClass.sAppPath + sLogsDir + sComsLogName, "");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Appends a time-stamped line to the coms log.
        /// </summary>
        public static void vLogConnections(string sLine)
        {
            lock (oLogLock)
            {
                try
                {
                    File.AppendAllText(GlobalClass.sAppPath + sLogsDir + sComsLogName, sGetTimeAsString(4, 0) + " " + sLine + Environment.NewLine);
                }
                catch
                {
                    // a log line that cannot be written is dropped
                }
            }
        }

        /// <summary>
        /// The current time as text: iParts parts of hours, minutes, seconds and milliseconds,
        /// from part iFirstPart on; (4, 0) gives "hh:mm:ss.fff".
        /// </summary>
        public static string sGetTimeAsString(int iParts, int iFirstPart)
        {
            DateTime dtNow = DateTime.Now;
            string[] sParts = { dtNow.Hour.ToString("D2"), dtNow.Minute.ToString("D2"), dtNow.Second.ToString("D2"), dtNow.Millisecond.ToString("D3") };
            string sTime = "";
            for (int i = iFirstPart; i < iFirstPart + iParts && i < sParts.Length; i++)
            {
                sTime += (i == iFirstPart ? "" : (i == 3 ? "." : ":")) + sParts[i];
            }
            return sTime;
        }

        /// <summary>
        /// The current date as day/month/year, day and month with iDigits digits.
        /// </summary>
        public static string sGetDateAsString(int iDigits)
        {
            DateTime dtNow = DateTime.Now;
            return dtNow.Day.ToString("D" + iDigits) + "/" + dtNow.Month.ToString("D" + iDigits) + "/" + dtNow.Year;
        }
    }
}
