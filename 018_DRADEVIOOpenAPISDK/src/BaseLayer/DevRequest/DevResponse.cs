/*
 * Carries the reply to a DevReq callback: an OpenAPI XML message, an optional attachment stream
 * and its content ID, matching what a DevReqHandler delegate returns. The message lives only in
 * the XmlDocument field, and the string property reads and writes that field.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    public class DevResponse
    {
        public System.Xml.XmlDocument OpenAPIMessage;
        public System.IO.Stream AttachStream;
        public string ContentID;
        public DevResponse() { }
        public DevResponse(System.Xml.XmlDocument openAPIMessage,
                           System.IO.Stream attachStream,
                           string contentID)
            : this()
        {
            this.OpenAPIMessage = openAPIMessage;
            this.AttachStream = attachStream;
            this.ContentID = contentID;
        }
        public DevResponse(string openAPIMessageString,
                           System.IO.Stream attachStream,
                           string contentID)
            : this()
        {
            // The property setter parses the string here, so malformed XML makes this constructor
            // throw instead of failing later.
            this.OpenAPIMessageString = openAPIMessageString;
            this.AttachStream = attachStream;
            this.ContentID = contentID;
        }
        public string OpenAPIMessageString
        {
            get
            {
                if (this.OpenAPIMessage == null)
                {
                    return null;
                }
                return this.OpenAPIMessage.OuterXml;
            }
            set
            {
                // A null string clears the document, so the getter then returns null again.
                if (value == null)
                {
                    this.OpenAPIMessage = null;
                    return;
                }
                this.OpenAPIMessage = new System.Xml.XmlDocument();
                // Set before LoadXml so whitespace in the text is kept and OuterXml gives it back
                // unchanged.
                this.OpenAPIMessage.PreserveWhitespace = true;
                this.OpenAPIMessage.LoadXml(value);
            }
        }
    }
}
