/*
 * Holds photo size strings in an array and exposes how many there are as a decimal string. Because
 * XmlElement sits on the array, each entry serializes as its own sibling PhotoSize element with no
 * wrapping element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 相片大小清單
    /// </summary>
    public class PhotoSizeList {
        private string[] m_PhotoSize;

        public  PhotoSizeList() {}

        public string ArraySize {
            get {
                if(this.m_PhotoSize == null) {
                    return "0"; // Return 0 when the object is null.
                }   
                else
                {
                    return this.m_PhotoSize.Length.ToString();
                }
            }
            // The body is empty because ArraySize is derived: a value assigned in code or read
            // from XML is ignored, and three stored sizes still give "3".
            set {

            }
        }

        /// <summary>
        /// 相片大小
        /// </summary>
        [XmlElement("PhotoSize")]
        public string[] PhotoSize {
            get {
                return this.m_PhotoSize;
            }
            set {
                this.m_PhotoSize = value;
            }
        }
    }
}
