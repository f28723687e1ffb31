/*
 * Wraps an array of PrinterUri entries and reports its length as text. The XmlElement attribute
 * writes each entry as a repeated PrinterUri element directly under this one, with no extra
 * wrapper element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Printer URI list
    /// </summary>
    public class PrinterUriList {
        private PrinterUri[] m_PrinterUri;
        public PrinterUriList() {
            this.m_PrinterUri = null;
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
            // The empty setter lets XmlSerializer include ArraySize in its output while ignoring
            // any incoming value. The count is always taken from the array, so three entries give
            // "3".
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
