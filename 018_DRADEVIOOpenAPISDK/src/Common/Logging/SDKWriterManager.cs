using System;
using System.Collections.Generic;
using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
    /// <summary>
    /// Holds one SDKWriter per path for the life of the process, and entries are never removed.
    /// </summary>
    static class SDKWriterManager
    {
        private static Dictionary<string, SDKWriter> s_Writers;

        static SDKWriterManager()
        {
            s_Writers = new Dictionary<string, SDKWriter>();
        }

        public static SDKWriter GetSDKWriter(string path, long maxSize)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            // Paths are matched by exact string equality, so the same file written as a relative
            // and an absolute path, or in another case, gets a separate writer. A cached writer
            // keeps its first maxSize, and any maxSize passed later is ignored.
            if (s_Writers.ContainsKey(path))
            {
                return s_Writers[path];
            }
            else
            {
                SDKWriter writer = CreateSDKWriter(path, maxSize);
                s_Writers.Add(path, writer);
                return writer;
            }
        }

        /// <summary>
        /// Generate SDK Log Writer
        /// </summary>
        /// <param name="path">Log file output destination</param>
        /// <param name="maxSize">Maximum size</param>
        internal static SDKWriter CreateSDKWriter(string path, long maxSize)
        {
            // This method skips the cache, so calling it directly can give a second writer for a
            // path that is already cached.
            if (path == null)
            {
                throw new System.ArgumentNullException("path");
            }

            SDKWriter writer = new SDKWriter(path, maxSize);

            return writer;
        }
    }

    /// <summary>
    /// One log line made of a timestamp, a level letter, the library name, the address and the
    /// detail, separated by tabs.
    /// </summary>
    internal class SDKLogData
    {
        private string m_OutputType;
        private string m_LibraryName;
        private string m_Address;
        private LogDetails m_LogDetails;

        public SDKLogData(int outputType, string libraryName, string address, LogDetails detail)
        {
            m_OutputType = this.ConvertTypeSeting(outputType);
            m_LibraryName = libraryName;
            m_Address = address;
            m_LogDetails = detail;
        }

        /// <summary>
        /// Maps a level to a single letter. NoLog and any value not listed give an empty field. The
        /// alias names in Level share values, so None maps like NoLog, OpenAPI gives "M", All gives
        /// "N" and NoPassword gives "A".
        /// </summary>
        private string ConvertTypeSeting(int outputType)
        {
            string str = "";

            switch (outputType)
            {
                case (int)LoggingAbstract.Level.Operational:
                    {
                        str = "O";
                        break;
                    }
                // NoLog still produces a line here, with an empty level column.
                case (int)LoggingAbstract.Level.NoLog:
                    break;
                case (int)LoggingAbstract.Level.OpenAPIMessage:
                    {
                        str = "M";
                        break;
                    }
                case (int)LoggingAbstract.Level.Fatal:
                    {
                        str = "F";
                        break;
                    }
                case (int)LoggingAbstract.Level.Error:
                    {
                        str = "E";
                        break;
                    }
                case (int)LoggingAbstract.Level.Warn:
                    {
                        str = "W";
                        break;
                    }
                case (int)LoggingAbstract.Level.Info:
                    {
                        str = "I";
                        break;
                    }
                case (int)LoggingAbstract.Level.Debug:
                    {
                        str = "D";
                        break;
                    }
                case (int)LoggingAbstract.Level.Trace:
                    {
                        str = "T";
                        break;
                    }
                case (int)LoggingAbstract.Level.LOG_9:
                    {
                        str = "N";
                        break;
                    }
                case (int)LoggingAbstract.Level.LOG_100:
                    {
                        str = "A";
                        break;
                    }
            }
            return str;
        }

        public override string ToString()
        {
            // The timestamp is local time taken when ToString runs, not when the data was created.
            // Seconds and four fractional digits are joined by colons.
            StringBuilder detailMessage = new StringBuilder(DateTime.Now.ToString("yyyy/MM/dd_HH:mm:ss:ffff"));
            detailMessage.Append("\t");
            detailMessage.Append(m_OutputType);
            detailMessage.Append("\t");
            
            detailMessage.Append(m_LibraryName);
            detailMessage.Append("\t");
            
            // A null library name or address appends nothing, so the tab-separated columns stay
            // aligned.
            detailMessage.Append(m_Address);
            detailMessage.Append("\t");
            
            // The detail must not be null, because it is formatted without a check.
            detailMessage.Append(m_LogDetails.ToString());
            
            return detailMessage.ToString();
        }
    }

    /// <summary>
    /// Logging interface
    /// </summary>
    public abstract class LoggingAbstract
    {
        /// <summary>
        /// XML head string
        /// </summary>
        public static string XML_DECLARATION = @"<?xml version=""1.0"" encoding=""utf-8""?>";
        /// <summary>
        /// When IP address could not get
        /// </summary>
        public const string UNKOWN_HOST = "UnkownHost";

        /// <summary>
        /// Level relates at log output level and acts for all auxiliary log functions
        /// </summary>
        protected Level m_Level;

        /// <summary>
        /// OpenAPImessage Log
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="comment">Comment</param>
        /// <param name="msgname">Message name</param>
        /// <param name="header">Message header</param>
        /// <param name="body">Message body</param>
        /// <param name="mime">Message mime</param>
        public abstract void OpenAPIMessage(
            string ipaddr,
            string comment,
            string msgname,
            System.Net.WebHeaderCollection header,
            string body,
            string mime);

        /// <summary>
        /// Fatal Log，There is a possibility that less resource could not proceed the process any further.Error which requires profound examination
        /// </summary>
        /// <param name="ipaddr">Device's IP Address</param>
        /// <param name="comment">Comment</param>
        /// <param name="exception">Exception Information</param>
        public abstract void Fatal(string ipaddr, string comment, Exception exception);

        /// <summary>
        /// Error Logging.Although the result of processing isn't retained, the processing can be continued
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="comment">Comment</param>
        /// <param name="exception">Exception Information</param>
        public abstract void Error(string ipaddr, string comment, Exception exception);

        /// <summary>
        /// Warn Logging.There is a possibility that there is something not as it should it should be
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="comment">Comment</param>
        /// <param name="exception">Exception Information</param>
        public abstract void Warn(string ipaddr, string comment, Exception exception);

        /// <summary>
        /// Info Logging.Should publicize general information
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="comment">Comment</param>
        /// <param name="exception">Exception Information</param>
        public abstract void Info(string ipaddr, string comment, Exception exception);

        /// <summary>
        /// Debug Logging.Should log something useful for debugging
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="comment">Comment</param>
        /// <param name="exception">Exception Information</param>
        public abstract void Debug(string ipaddr, string comment, Exception exception);

        /// <summary>
        /// Trace Logging.Should log more details than Debug Logging
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="comment">Comment</param>
        /// <param name="exception">Exception Information</param>
        public abstract void Trace(string ipaddr, string comment, Exception exception);

        /// <summary>
        /// Operational Logging 
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="messageName">Message name</param>
        /// <param name="exception">Exception Information</param>
        public virtual void Operational(string ipaddr, string messageName, Exception exception) { }

        /// <summary>
        /// Operational Logging 
        /// </summary>
        /// <param name="ipaddr">Device IP Address</param>
        /// <param name="comment">Comment</param>
        public virtual void Operational(string ipaddr, string comment) { }

        /// <summary>
        /// Fatal Log without exception information
        /// </summary>
        public void Fatal(string ipaddr, string comment) { Fatal(ipaddr, comment, null); }

        /// <summary>
        /// Error Log without exception information
        /// </summary>
        public void Error(string ipaddr, string comment) { Error(ipaddr, comment, null); }

        /// <summary>
        /// Warn Log without exception information
        /// </summary>
        public void Warn(string ipaddr, string comment) { Warn(ipaddr, comment, null); }

        /// <summary>
        /// Info Log without exception information
        /// </summary>
        public void Info(string ipaddr, string comment) { Info(ipaddr, comment, null); }

        /// <summary>
        /// Debug Log without exception information
        /// </summary>
        public void Debug(string ipaddr, string comment) { Debug(ipaddr, comment, null); }

        /// <summary>
        /// Trace Log without exception information
        /// </summary>
        public void Trace(string ipaddr, string comment) { Trace(ipaddr, comment, null); }

        /// <summary>
        /// Constructor
        /// </summary>
        public LoggingAbstract()
        {
            // The base class only stores the level, and each subclass decides what it filters. A
            // new logger starts at Error.
            this.m_Level = LoggingAbstract.Level.Error;
        }

        /// <summary>
        /// Log output level
        /// </summary>
        public Level level
        {
            set
            {
                this.m_Level = value;
            }
            get
            {
                return this.m_Level;
            }
        }

        /// <summary>
        /// Log output level
        /// </summary>
        public enum Level
        {
            /// <summary>
            /// Operational Information
            /// </summary>
            Operational = 0,

            /// <summary>
            /// No Log Output
            /// </summary>
            NoLog = 1,
            /// <summary>
            /// OpenAPI message log Output
            /// </summary>
            OpenAPIMessage = 2,
            /// <summary>
            /// OpenAPIMessage, Fatal Log Output 
            /// </summary>
            Fatal = 3,
            /// <summary>
            /// OpenAPIMessage, Fatal, and Error Log Output
            /// </summary>
            Error = 4,
            /// <summary>
            /// OpenAPIMessage, Warn, Fatal, and Error Log Output
            /// </summary>
            Warn = 5,
            /// <summary>
            /// OpenAPIMessage, Info, warn, FATAL, and ERROR Log Output
            /// </summary>
            Info = 6,
            /// <summary>
            /// OpenAPIMessage，Debug, Info, Warn, Fatal, and Error Log Output
            /// </summary>
            Debug = 7,
            /// <summary>
            /// OpenAPIMessage，All Log Outputs
            /// </summary>
            Trace = 8,
            /// <summary>
            /// OpenAPIMessage，Trace, Debug, Info, Warn, Fatal, and Error Log Output
            /// </summary>
            LOG_9 = 9,
            /// <summary>
            /// OpenAPIMessage，Trace, Debug, Info, Warn, Fatal, and Error Log Output
            /// </summary>
            LOG_100 = 100,
            /// <summary>
            /// Same as NoLog (name used by the CommonLibrary logger)
            /// </summary>
            None = NoLog,
            /// <summary>
            /// Same as OpenAPIMessage (name used by the CommonLibrary logger)
            /// </summary>
            OpenAPI = OpenAPIMessage,
            /// <summary>
            /// Same as LOG_9 (name used by the CommonLibrary logger)
            /// </summary>
            All = LOG_9,
            /// <summary>
            /// Same as LOG_100: passwords are not masked (name used by the CommonLibrary logger)
            /// </summary>
            NoPassword = LOG_100
        }
    }
}
