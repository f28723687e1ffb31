/*
 * Represents a single printer URI entry made of an Index string and the URI text. Both default to
 * null and are stored without any check, and PrinterUriList collects these entries in an array.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Printer URI
    /// </summary>
    public class PrinterUri {
        private string m_Index;
        private string m_UriInfo;

        public  PrinterUri() {}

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
