/*
 * Wraps the output method strings for book originals, which XmlSerializer writes as repeated
 * OutputMethod elements, and exposes their count as text through ArraySize.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Book original output method list
    /// </summary>
    public class BookOriginalOutputMethodList {
        private string[] m_OutputMethod;

        /// <summary>
        /// Leaves m_OutputMethod null, so ArraySize starts at "0".
        /// </summary>
        public  BookOriginalOutputMethodList() {}

        /// <summary>
        /// Writes straight into the clone's field; the resulting array is new, so later edits to
        /// either object's array stay separate.
        /// </summary>
        public BookOriginalOutputMethodList Clone() {
            BookOriginalOutputMethodList added = new BookOriginalOutputMethodList();
            if(this.m_OutputMethod != null) {
                added.m_OutputMethod = new string[ this.m_OutputMethod.Length];
                for(int i = 0 ; i < this.m_OutputMethod.Length ; i ++ ) {
                    added.m_OutputMethod[i] = this.m_OutputMethod[i];
                }
            }
            return added;
        }

        public string ArraySize {
            get {
                if(this.m_OutputMethod == null) {
                    return "0"; // Return 0 when the object is null.
                }   
                else
                {
                    return this.m_OutputMethod.Length.ToString();
                }
            }
            // Writes are discarded, so ArraySize always mirrors m_OutputMethod; for example, a
            // four-entry array reads "4".
            set {

            }
        }

        /// <summary>
        /// Book original output method
        /// </summary>
        [XmlElement("OutputMethod")]
        public string[] OutputMethod {
            get {
                return this.m_OutputMethod;
            }
            set {
                this.m_OutputMethod = value;
            }
        }
    }
}
