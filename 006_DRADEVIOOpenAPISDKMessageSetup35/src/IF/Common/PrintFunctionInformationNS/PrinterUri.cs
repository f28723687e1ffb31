/*
 * Represents one printer URI entry made of an optional index string and an optional URI string.
 * Clone copies both strings into a new instance, and Equals compares them ordinally, with null
 * equal only to null.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Printer URI
    /// </summary>
    public class PrinterUri {
        private string m_Index;
        private string m_UriInfo;

        public  PrinterUri() {}

        public PrinterUri Clone() {
            PrinterUri added = new PrinterUri();
            added.Index = this.m_Index;
            added.UriInfo = this.m_UriInfo;
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(PrinterUri obj)
        {
            if(obj == null) {
                return false;
            }

            // Index is text, so "1" and "01" count as different entries.
            if(this.m_Index == null && obj.Index != null || this.m_Index != null && obj.Index == null) {
                return false;
            }

            if(this.m_Index != null && obj.Index != null && !obj.Index.Equals(this.m_Index)) {
                return false;
            }
            if(this.m_UriInfo == null && obj.UriInfo != null || this.m_UriInfo != null && obj.UriInfo == null) {
                return false;
            }

            if(this.m_UriInfo != null && obj.UriInfo != null && !obj.UriInfo.Equals(this.m_UriInfo)) {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Index is a string like UriInfo. Nothing here parses it or checks it against the entry's
        /// position in a PrinterUriList.
        /// </summary>
        public string Index {
            get {
                return this.m_Index;
            }
            set {
                this.m_Index = value;
            }
        }

        /// <summary>
        /// Printer URI string
        /// </summary>
        public string UriInfo {
            // The URI is returned exactly as stored; it is not validated or normalized.
            get {
                return this.m_UriInfo;
            }
            set {
                this.m_UriInfo = value;
            }
        }
    }
}
