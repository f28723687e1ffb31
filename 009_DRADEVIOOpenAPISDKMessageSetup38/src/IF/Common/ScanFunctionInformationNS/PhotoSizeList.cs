/*
 * Holds a string array of PhotoSize values, with a copying Clone and a text element count,
 * ArraySize, whose setter ignores its input.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 相片大小清單
    /// </summary>
    public class PhotoSizeList {
        private string[] m_PhotoSize;

        public  PhotoSizeList() {}

        public PhotoSizeList Clone() {
            PhotoSizeList added = new PhotoSizeList();
            if(this.m_PhotoSize != null) {
                // Clone writes the private field of the new instance directly, which has the same
                // effect as going through the PhotoSize setter.
                added.m_PhotoSize = new string[ this.m_PhotoSize.Length];
                for(int i = 0 ; i < this.m_PhotoSize.Length ; i ++ ) {
                    added.m_PhotoSize[i] = this.m_PhotoSize[i];
                }
            }
            return added;
        }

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
            // XmlSerializer serializes a public property only if it has a setter, so this empty
            // one lets ArraySize be written while any value read back is dropped.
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
