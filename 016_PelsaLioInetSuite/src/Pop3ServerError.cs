using System;

namespace PelsaLio.InetSuite
{
    /// <summary>
    /// Represents an POP3 error that occurs when working with a POP3 server
    /// </summary>
    [Serializable]
    public class Pop3ServerError : TcpCommandServerError
    {
        /// <ignore />
        public Pop3ServerError(string message, int errorCode)
            : base(message, errorCode)
        {
        }

        /// <ignore />
        public Pop3ServerError(string command, string message, int errorCode)
            : base(command, message, errorCode)
        {
        }

        /// <ignore />
        public Pop3ServerError(string command, string message, int errorCode, bool needClose) : 
            base(command, message, errorCode, needClose)
        {
        }

        /// <ignore />
        public Pop3ServerError(string command, string message, int errorCode, System.Exception exception) : 
            base(command, message, errorCode, exception)
        {
        }

        /// <ignore />
        public Pop3ServerError(string command, string message, int errorCode, System.Exception exception, bool needClose) : 
            base(command, message, errorCode, exception, needClose)
        {
        }
    }
}
