/*
 * Appends dated lines about failures to a log file in the temp folder.
 */
using System;
using System.IO;

namespace ZalveNia
{
    public static class Logger
    {
        private static string LogFilePath = Path.Combine(Path.GetTempPath(), "ZalveNia.log");
        private static object LogLock = new object();

        public static void WriteLogLine(string Where, Exception ex)
        {
            lock (LogLock)
            {
                try
                {
                    File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Where + ": " + ex.Message + Environment.NewLine);
                }
                catch (IOException)
                {
                    // A log that can't be written must not break the work that was being logged.
                }
            }
        }
    }
}
