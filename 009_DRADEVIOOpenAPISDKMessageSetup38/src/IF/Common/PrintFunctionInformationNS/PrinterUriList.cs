/*
 * Wraps the PrinterUri array, serialized as repeated PrinterUri elements, and reports its length
 * as the string ArraySize. Clone makes an array of the same length and clones each non-null entry,
 * leaving null slots null.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Printer URI list
    /// </summary>
    public class PrinterUriList {
        private PrinterUri[] m_PrinterUri;
        public PrinterUriList() {
            this.m_PrinterUri = null;
        }

        public PrinterUriList Clone() {
            PrinterUriList added = new PrinterUriList();
            if(this.m_PrinterUri != null) {
                // Writing the private field directly gives the same result as going through the
                // PrinterUri property.
                added.m_PrinterUri = new PrinterUri[ this.m_PrinterUri.Length];
                for(int i = 0 ; i < this.m_PrinterUri.Length ; i ++ ) {
                    if(this.m_PrinterUri[i] != null) {
                        added.m_PrinterUri[i] = this.m_PrinterUri[i].Clone();
                    }
                }
            }
            return added;
        }

        public string ArraySize {
            get {
                if(this.m_PrinterUri == null) {
                    return "0"; // Return 0 when the object is null.
                }   
                else
                {
                    return this.m_PrinterUri.Length.ToString();
                }
            }
            // Assigned values are thrown away: after PrinterUri is set to a two-element array,
            // ArraySize reads "2" whatever was assigned to it.
            set {

            }
        }

        /// <summary>
        /// Printer URI
        /// </summary>
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri {
            get {
                return this.m_PrinterUri;
            }
            set {
                this.m_PrinterUri = value;
            }
        }
    }
}
