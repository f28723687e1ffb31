/*
 * Keeps the output file formats as an ordered string array that Add and RemoveAt replace with a
 * new array on every call. Clone gives the copy its own array holding the same string references.
 * Equals compares length and then each position with ordinal string comparison. ArraySize reports
 * the count as text. The XmlElement attribute makes XmlSerializer write each entry as a FileType
 * element directly inside the list element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Output file format list
    /// </summary>
    public class FileTypeList {
        private string[] m_FileType;

        public  FileTypeList() {}

        /// <summary>
        /// The copy has its own array, so Add or RemoveAt on either list does not change the other.
        /// </summary>
        public FileTypeList Clone() {
            FileTypeList added = new FileTypeList();
            if(this.m_FileType != null) {
                added.m_FileType = new string[ this.m_FileType.Length];
                for(int i = 0 ; i < this.m_FileType.Length ; i ++ ) {
                    added.m_FileType[i] = this.m_FileType[i];
                }
            }
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(FileTypeList obj)
        {
            // A null argument is unequal. A null array is not equal to an empty array, and equal
            // lengths are required before the per-position check.
            if(obj == null) {
                return false;
            }

            if (obj != null) {
                if(this.m_FileType == null && obj.FileType != null || this.m_FileType != null && obj.FileType == null) {
                    return false;
                }

                if(this.m_FileType != null && obj.FileType != null)
                {
                    if (this.m_FileType.Length != obj.FileType.Length) {
                        return false;
                    }

                    for(int i=0 ; i < this.m_FileType.Length ; i++) {
                        // Positions must line up. The same formats in a different order make the
                        // lists unequal, and a null slot equals only a null slot.
                        if(this.m_FileType[i] == null && obj.FileType[i] != null || this.m_FileType[i] != null && obj.FileType[i] == null) {
                            return false;
                        }

                        if(this.m_FileType[i] != null && obj.FileType[i] != null && !obj.FileType[i].Equals(this.m_FileType[i]))
                        {
                            return false;
                        }
                    }
                }
            }else {
                return false;
            }
            return true;
        }
        /// <summary>
        ///  adding methods
        /// </summary>
        /// <param name="target">added target</param>
        public int Add(string target)
        {
            // Treating a null array as empty lets the first Add return index 0 and leave a
            // one-element array.
            if (this.m_FileType == null) {
                this.m_FileType = new string[0];
            }

            string[] tmp = new string[this.m_FileType.Length + 1];
            for(int i = 0 ; i < this.m_FileType.Length ; i ++ )
            {
                if(this.m_FileType[i] != null) {
                    tmp[i] = this.m_FileType[i];
                }
            }
            // The target is stored as given, including null, at the end of the new array.
            tmp[this.m_FileType.Length] = target;
            this.m_FileType = tmp;
            // Returns the index of the added entry, which is always the old length.
            return this.m_FileType.Length-1;
        }

        /// <summary>
        /// Delete method
        /// </summary>
        /// <param name="target">target for deletion</param>
        public void RemoveAt(int target)
        {
            if(this.m_FileType == null) {
                return;
            }
            // Negative or too-large indices return silently with the list unchanged.
            if(target < 0 || target >= this.m_FileType.Length) {
                return;
            }
            int j=0;
            // The new array is one slot shorter. Entries after the removed index move down by one,
            // so removing index 1 from [a,b,c] gives [a,c].
            string[] tmp = new string[this.m_FileType.Length - 1];
            for(int i = 0 ; i < this.m_FileType.Length ; i++) {
                if(target != i) {
                    if(this.m_FileType[i] != null && j < tmp.Length) {
                        tmp[j] = this.m_FileType[i];
                    }
                    j++;
                }
            }
            this.m_FileType = tmp;
        }

        /// <summary>
        /// Gives the count as a decimal string, "0" when the array is null. The setter discards its
        /// value.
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
            // Exposes the live array, so writing to its slots bypasses Add and RemoveAt.
            get {
                return this.m_FileType;
            }
            set {
                this.m_FileType = value;
            }
        }
    }
}
