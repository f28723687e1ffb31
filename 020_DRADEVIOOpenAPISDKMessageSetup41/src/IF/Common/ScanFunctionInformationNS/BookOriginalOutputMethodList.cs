/*
 * Keeps an ordered array of output method strings that Add and RemoveAt replace with a new array
 * on each call. Clone copies the string references into a new array of the same length. Equals
 * needs equal lengths and ordinal-equal strings at every position. ArraySize gives the count as
 * text. The XmlElement attribute makes XmlSerializer write each string as its own OutputMethod
 * element without a wrapper.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Book original output method list
    /// </summary>
    public class BookOriginalOutputMethodList {
        private string[] m_OutputMethod;

        public  BookOriginalOutputMethodList() {}

        /// <summary>
        /// Copying the references is enough here because strings are immutable. Only the array is
        /// new, so adding or removing on the copy leaves this list untouched.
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

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(BookOriginalOutputMethodList obj)
        {
            // A null argument is unequal. Beyond that, a null array differs from an empty array,
            // and equal arrays must match element by element in the same order.
            if(obj == null) {
                return false;
            }

            if (obj != null) {
                if(this.m_OutputMethod == null && obj.OutputMethod != null || this.m_OutputMethod != null && obj.OutputMethod == null) {
                    return false;
                }

                if(this.m_OutputMethod != null && obj.OutputMethod != null)
                {
                    if (this.m_OutputMethod.Length != obj.OutputMethod.Length) {
                        return false;
                    }

                    for(int i=0 ; i < this.m_OutputMethod.Length ; i++) {
                        // A null slot matches only a null slot at the same position in the other
                        // list.
                        if(this.m_OutputMethod[i] == null && obj.OutputMethod[i] != null || this.m_OutputMethod[i] != null && obj.OutputMethod[i] == null) {
                            return false;
                        }

                        if(this.m_OutputMethod[i] != null && obj.OutputMethod[i] != null && !obj.OutputMethod[i].Equals(this.m_OutputMethod[i]))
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
            // The first Add on a null array starts from an empty array and returns 0.
            if (this.m_OutputMethod == null) {
                this.m_OutputMethod = new string[0];
            }

            string[] tmp = new string[this.m_OutputMethod.Length + 1];
            for(int i = 0 ; i < this.m_OutputMethod.Length ; i ++ )
            {
                if(this.m_OutputMethod[i] != null) {
                    tmp[i] = this.m_OutputMethod[i];
                }
            }
            // Unlike PrinterUriList, the value is stored as given. A null target is accepted and
            // becomes a null entry at the end.
            tmp[this.m_OutputMethod.Length] = target;
            this.m_OutputMethod = tmp;
            // Returns the new last index. For example, adding to a list of three entries returns
            // 3.
            return this.m_OutputMethod.Length-1;
        }

        /// <summary>
        /// Delete method
        /// </summary>
        /// <param name="target">target for deletion</param>
        public void RemoveAt(int target)
        {
            if(this.m_OutputMethod == null) {
                return;
            }
            // A negative or out-of-range index leaves the list unchanged and raises no error.
            if(target < 0 || target >= this.m_OutputMethod.Length) {
                return;
            }
            int j=0;
            // For example, removing index 0 from ["a","b"] yields ["b"], and removing from a
            // one-element list gives an empty array rather than null.
            string[] tmp = new string[this.m_OutputMethod.Length - 1];
            for(int i = 0 ; i < this.m_OutputMethod.Length ; i++) {
                if(target != i) {
                    if(this.m_OutputMethod[i] != null && j < tmp.Length) {
                        tmp[j] = this.m_OutputMethod[i];
                    }
                    j++;
                }
            }
            this.m_OutputMethod = tmp;
        }

        /// <summary>
        /// Returns the count as a string, "0" for a null array. Assigning to this property does
        /// nothing.
        /// </summary>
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
            set {

            }
        }

        /// <summary>
        /// Book original output method
        /// </summary>
        [XmlElement("OutputMethod")]
        public string[] OutputMethod {
            // Returns the stored array itself, so changes made to its slots change this list.
            get {
                return this.m_OutputMethod;
            }
            set {
                this.m_OutputMethod = value;
            }
        }
    }
}
