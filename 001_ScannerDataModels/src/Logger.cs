using System;
using System.Diagnostics;
using System.IO;

namespace ScannerDataModels
{
    /// <summary>
    /// Writes each entry, with its local time and severity, to the program's log file under the
    /// common application data folder. A logging failure never reaches the caller.
    /// </summary>
    public static class Logger
    {
        public enum Severity
        {
            INFO,
            Warning,
            Error
        }

        private static readonly object _lock = new object();

        public static string LogFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                    "Obrefen", "Obrefen Scanner Management Utility", "ScannerManagementUtility.log");
            }
        }

        /// <summary>
        /// bWriteToFile false sends the entry to the debug output only. iErrorCode is written
        /// with the entry.
        /// </summary>
        public static void Log(string message, Severity severity = Severity.INFO, bool bWriteToFile = true, int iErrorCode = 0)
        {
            string entry = string.Format("[{0:yyyy-MM-dd HH:mm:ss.fff}]\t{1}\t{2}\t{3}", DateTime.Now, severity, iErrorCode, message);
            Debug.WriteLine(entry);
            if (!bWriteToFile)
                return;
            try
            {
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, entry + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        public static void Log(Exception ex, bool bWriteToFile, int iErrorCode = 0)
        {
            Log(ex.GetType().Name + ": " + ex.Message + Environment.NewLine + ex.StackTrace, Severity.Error, bWriteToFile, iErrorCode);
        }
    }
}
