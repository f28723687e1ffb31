/*
 * Keeps photo size values as an ordered string array that Add and RemoveAt rebuild on each change.
 * Clone copies the string references into a new array. Equals compares length and then each
 * position with ordinal string comparison. ArraySize reports the count as text. The XmlElement
 * attribute makes XmlSerializer write the entries as repeated PhotoSize elements without a
 * wrapper.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 相片大小清單
    /// </summary>
    public class PhotoSizeList {
        /// <summary>
        /// Null and empty arrays are different states. Both give a size of "0", but they are
        /// unequal under Equals.
        /// </summary>
        private string[] m_PhotoSize;

        public  PhotoSizeList() {}

        /// <summary>
        /// A new array is made, so later Add or RemoveAt on one list never changes the other. The
        /// strings themselves are immutable and shared.
        /// </summary>
        public PhotoSizeList Clone() {
            PhotoSizeList added = new PhotoSizeList();
            if(this.m_PhotoSize != null) {
                added.m_PhotoSize = new string[ this.m_PhotoSize.Length];
                for(int i = 0 ; i < this.m_PhotoSize.Length ; i ++ ) {
                    added.m_PhotoSize[i] = this.m_PhotoSize[i];
                }
            }
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(PhotoSizeList obj)
        {
            // A null argument is unequal. This typed overload does not replace object.Equals.
            if(obj == null) {
                return false;
            }

            if (obj != null) {
                if(this.m_PhotoSize == null && obj.PhotoSize != null || this.m_PhotoSize != null && obj.PhotoSize == null) {
                    return false;
                }

                if(this.m_PhotoSize != null && obj.PhotoSize != null)
                {
                    // Lengths must match before positions are compared, so [a] and [a,a] are
                    // unequal even though every shared value matches.
                    if (this.m_PhotoSize.Length != obj.PhotoSize.Length) {
                        return false;
                    }

                    for(int i=0 ; i < this.m_PhotoSize.Length ; i++) {
                        // A null slot equals only a null slot at the same position.
                        if(this.m_PhotoSize[i] == null && obj.PhotoSize[i] != null || this.m_PhotoSize[i] != null && obj.PhotoSize[i] == null) {
                            return false;
                        }

                        if(this.m_PhotoSize[i] != null && obj.PhotoSize[i] != null && !obj.PhotoSize[i].Equals(this.m_PhotoSize[i]))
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
            // With no array yet, the list starts empty, so the first Add returns 0.
            if (this.m_PhotoSize == null) {
                this.m_PhotoSize = new string[0];
            }

            string[] tmp = new string[this.m_PhotoSize.Length + 1];
            for(int i = 0 ; i < this.m_PhotoSize.Length ; i ++ )
            {
                if(this.m_PhotoSize[i] != null) {
                    tmp[i] = this.m_PhotoSize[i];
                }
            }
            // The target is stored unchanged and may be null.
            tmp[this.m_PhotoSize.Length] = target;
            this.m_PhotoSize = tmp;
            // Returns the position of the new value, equal to the previous count.
            return this.m_PhotoSize.Length-1;
        }

        /// <summary>
        /// Delete method
        /// </summary>
        /// <param name="target">target for deletion</param>
        public void RemoveAt(int target)
        {
            if(this.m_PhotoSize == null) {
                return;
            }
            // An index below 0 or at or beyond the count is ignored without error.
            if(target < 0 || target >= this.m_PhotoSize.Length) {
                return;
            }
            int j=0;
            // For example, removing index 2 from four values copies indices 0, 1 and 3 into a
            // three-slot array. Removing the last remaining value leaves an empty array.
            string[] tmp = new string[this.m_PhotoSize.Length - 1];
            for(int i = 0 ; i < this.m_PhotoSize.Length ; i++) {
                if(target != i) {
                    if(this.m_PhotoSize[i] != null && j < tmp.Length) {
                        tmp[j] = this.m_PhotoSize[i];
                    }
                    j++;
                }
            }
            this.m_PhotoSize = tmp;
        }

        /// <summary>
        /// Returns the count as text, "0" for a null array. Any value assigned is dropped.
        /// </summary>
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
            set {

            }
        }

        /// <summary>
        /// 相片大小
        /// </summary>
        [XmlElement("PhotoSize")]
        public string[] PhotoSize {
            // Returns the live array, not a copy, so writing to its slots changes this list
            // directly.
            get {
                return this.m_PhotoSize;
            }
            set {
                this.m_PhotoSize = value;
            }
        }
    }
}
