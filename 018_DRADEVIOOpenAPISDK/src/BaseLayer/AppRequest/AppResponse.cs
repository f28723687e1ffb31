/*
 * Holds one response as an XML document plus an optional attached stream. The string form and the
 * XmlDocument stay in sync because OpenAPIMessageString parses into the document and serializes
 * from it rather than storing the text.
 */
using System.IO;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.BaseLayer.AppRequest
{
    /// <summary>
    /// Response Class
    /// </summary>
    public class AppResponse
    {
        /// <summary>
        /// OpenAPIMessage
        /// </summary>
        public XmlDocument OpenAPIMessage;
        /// <summary>
        /// Attach data
        /// </summary>
        public Stream AttachStream;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppResponse()
        {
            OpenAPIMessage = null;
            AttachStream = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="openAPIMessage">Response string</param>
        /// <param name="attachStream">Attach data</param>
        internal AppResponse(
            XmlDocument openAPIMessage,
            Stream attachStream)
            : this()
        {
            this.OpenAPIMessage = openAPIMessage;
            this.AttachStream = attachStream;
        }
        /// <summary>
        /// Constructor (OpenAPIMessage: string)
        /// </summary>
        /// <param name="openAPIMessageString">Response string</param>
        /// <param name="attachStream">Attach data</param>
        internal AppResponse(
           string openAPIMessageString,
           Stream attachStream)
            : this()
        {
            // Goes through the property setter, so the text is parsed here. A null string leaves
            // no document, and malformed XML makes LoadXml throw out of this constructor.
            this.OpenAPIMessageString = openAPIMessageString;
            this.AttachStream = attachStream;
        }

        /// <summary>
        /// OpenAPIMessageString
        /// </summary>
        public string OpenAPIMessageString
        {
            get
            {
                if (OpenAPIMessage == null)
                {
                    return null;
                }

                // Serializes the current document, so the result reflects any edits made to
                // OpenAPIMessage after loading.
                return (string)OpenAPIMessage.OuterXml.Clone();
            }

            set
            {
                if (value == null)
                {
                    OpenAPIMessage = null;
                }
                else
                {
                    OpenAPIMessage = new XmlDocument();
                    // Must be set before LoadXml so whitespace nodes are kept and the getter gives
                    // back the loaded spacing.
                    OpenAPIMessage.PreserveWhitespace = true;
                    OpenAPIMessage.LoadXml(value);
                }
            }
        }
    }
}
