using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Output file format list
    /// </summary>
    public class FileTypeList {
        private string[] m_FileType;

        public  FileTypeList() {}

        /// <summary>
        /// The count as a string. The setter ignores any value, so the count always comes from the
        /// array.
        /// </summary>
        public string ArraySize {
            get {
                if(this.m_FileType == null) {
                    return "0"; // Return 0 when the object is null.
                }   
                else
                {
                    return this.m_FileType.Length.ToString();
                }
            }
            set {

            }
        }

        /// <summary>
        /// Output file format list
        /// </summary>
        [XmlElement("FileType")]
        public string[] FileType {
            get {
                return this.m_FileType;
            }
            set {
                this.m_FileType = value;
            }
        }
    }
}
