/*
 * IO exception for a missing file that keeps the file name and, after deserialization, a fusion
 * log. The constructors combine a message, file name and inner exception. Message falls back to a
 * fixed text when the base class has none. ToString lays out all parts, including the file name
 * and fusion log, in a fixed order.
 */
using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryFileNotFoundException : SDKLibraryIOException
    {
        private string m_FileName;
        private string m_FusionLog;

        public SDKLibraryFileNotFoundException()
            : base("Unable to find the specified file.")
        {
        }

        public SDKLibraryFileNotFoundException(string message)
            : base(message)
        {
        }

        public SDKLibraryFileNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public SDKLibraryFileNotFoundException(string message, string fileName)
            : base(message)
        {
            this.m_FileName = fileName;
        }

        public SDKLibraryFileNotFoundException(string message, string fileName, Exception innerException)
            : base(message, innerException)
        {
            this.m_FileName = fileName;
        }

        /// <summary>
        /// The file name must be present in the serialized data, since GetString throws if the key
        /// is missing. A missing fusion log is tolerated and leaves FusionLog null. No other
        /// constructor sets the fusion log.
        /// </summary>
        protected SDKLibraryFileNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_FileName = info.GetString("FileNotFound_FileName");
            try
            {
                this.m_FusionLog = info.GetString("FileNotFound_FusionLog");
            }
            catch (Exception)
            {
                this.m_FusionLog = null;
            }
        }

        /// <summary>
        /// Output order is the full type name and message, then a File name line when the name is
        /// non-empty, the inner exception after " ---&gt; ", the stack trace, and finally a blank
        /// line and the fusion log if one exists. Example: with only a message and the file a.txt,
        /// the result is the type name and message followed by a line reading File name: a.txt.
        /// </summary>
        public override string ToString()
        {
            string text = this.GetType().FullName + ": " + this.Message;
            if (this.m_FileName != null && this.m_FileName.Length != 0)
                text = text + Environment.NewLine + "File name: " + this.m_FileName;
            if (this.InnerException != null)
                text = text + " ---> " + this.InnerException.ToString();
            if (this.StackTrace != null)
                text = text + Environment.NewLine + this.StackTrace;
            if (this.FusionLog == null)
                return text;
            if (text == null)
                text = " ";
            string str = text + Environment.NewLine + Environment.NewLine;
            return str + this.FusionLog;
        }

        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
        }

        public string FusionLog
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return this.m_FusionLog;
            }
        }

        /// <summary>
        /// Never returns null. A null base message is replaced by the same fixed text the
        /// parameterless constructor uses.
        /// </summary>
        public override string Message
        {
            get
            {
                string message = base.Message;
                if (message == null)
                    message = "Unable to find the specified file.";
                return message;
            }
        }
    }
}
