using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
    /// <summary>
    /// Log detailed information
    /// </summary>
    public abstract class LogDetails
    {
        /// <summary>
        /// Text message
        /// </summary>
        /// <returns>Text message string</returns>
        public abstract override string ToString();
    }

    /// <summary>
    /// OpenAPIMessage Log
    /// </summary>
    class OpenAPIMessageDetails : LogDetails
    {
        /// <summary>
        /// Write-only from outside, so the name is only ever read through ToString.
        /// </summary>
        private string m_CommondName;
        /// <summary>
        /// Command name
        /// </summary>
        public string CommondName
        {
            set { m_CommondName = value; }
        }

        private string m_Message;
        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            set { m_Message = value; }
        }

        /// <summary>
        /// Construct
        /// </summary>
        /// <param name="commondName">Command name</param>
        /// <param name="message">Message</param>
        public OpenAPIMessageDetails(string commondName, string message)
        {
            m_CommondName = commondName;
            m_Message = message;
        }

        /// <summary>
        /// Text conversion
        /// </summary>
        /// <returns>Text string</returns>
        public override string ToString()
        {
            // The output is the command name, followed by a tab and the message when the message
            // is not null. For example, "Get" and "OK" give "Get\tOK". A null command name appends
            // nothing.
            StringBuilder detail = new StringBuilder();
            detail.Append(this.m_CommondName);
            if (this.m_Message != null)
            {
                detail.Append("\t");
                detail.Append(this.m_Message);
            }
            return detail.ToString();
        }
    }
}
