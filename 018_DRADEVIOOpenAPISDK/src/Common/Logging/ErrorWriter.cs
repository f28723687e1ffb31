using System;
using System.IO;
using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
    /// <summary>
    /// Writes errors of the logging itself to a separate error file, so a failing log writer
    /// never logs through itself.
    /// </summary>
    public static class ErrorWriter
    {
        /// <summary>
        /// Error log file name
        /// </summary>
        public const string ERROR_FILE_NAME = "SDKError.log";

        private static readonly object s_Lock = new object();
        private static string s_DirectoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OpenAPISDKError") + Path.DirectorySeparatorChar;

        /// <summary>
        /// Folder of the error log file ("OpenAPISDKError" in the application's folder by default)
        /// </summary>
        public static string DirectoryPath
        {
            get { return s_DirectoryPath; }
            set { s_DirectoryPath = value; }
        }

        /// <summary>
        /// Writes an exception
        /// </summary>
        /// <param name="exception">Exception</param>
        public static void WriteLine(Exception exception)
        {
            WriteLine(null, null, exception);
        }

        /// <summary>
        /// Writes an error line
        /// </summary>
        /// <param name="ipaddr">Device IP address</param>
        /// <param name="comment">Comment</param>
        /// <param name="exception">Exception</param>
        public static void WriteLine(string ipaddr, string comment, Exception exception)
        {
            StringBuilder line = new StringBuilder();
            line.Append(ipaddr);
            line.Append("\t");
            line.Append(comment);
            if (exception != null)
            {
                line.Append("\t");
                line.Append(exception.GetType().ToString());
                line.Append(":");
                line.Append(exception.Message);
                line.Append(Environment.NewLine);
                line.Append(exception.StackTrace);
            }
            WriteLine(line.ToString());
        }

        /// <summary>
        /// Writes an error message
        /// </summary>
        /// <param name="message">Message</param>
        public static void WriteLine(string message)
        {
            try
            {
                lock (s_Lock)
                {
                    Directory.CreateDirectory(s_DirectoryPath);
                    File.AppendAllText(Path.Combine(s_DirectoryPath, ERROR_FILE_NAME),
                        DateTime.Now.ToString("yyyy/MM/dd_HH:mm:ss:ffff") + "\t" + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // The error log is the last resort; a failure here is dropped.
            }
        }
    }
}
