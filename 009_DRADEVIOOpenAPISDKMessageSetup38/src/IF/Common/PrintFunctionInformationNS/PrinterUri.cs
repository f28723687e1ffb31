/*
 * Stores one printer URI entry as an Index string and a UriInfo string; PrinterUriList keeps these
 * in an array and copies them through Clone.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Printer URI
    /// </summary>
    public class PrinterUri {
        private string m_Index;
        private string m_UriInfo;

        public  PrinterUri() {}

        /// <summary>
        /// Both strings are copied by reference, which is a full copy because strings are
        /// immutable; nothing here parses or checks UriInfo.
        /// </summary>
        public PrinterUri Clone() {
            PrinterUri added = new PrinterUri();
            added.Index = this.m_Index;
            added.UriInfo = this.m_UriInfo;
            return added;
        }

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
            get {
                return this.m_UriInfo;
            }
            set {
                this.m_UriInfo = value;
            }
        }
    }
}
