/*
 * Stores the permitted print levels as an ordered string array. Add and RemoveAt each build a
 * replacement array instead of changing the existing one in place. Clone gives the copy its own
 * array holding the same string references. Equals requires the same length and ordinal-equal
 * strings at each position, so order counts. ArraySize reports the count as a string. The
 * XmlElement attribute makes XmlSerializer emit each value as a PrintingAllowedLevel element with
 * no wrapper element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Permitted level of Mobile printing
    /// </summary>
    public class PrintingAllowedLevelList {
        /// <summary>
        /// Null means no array has been set or added to yet. An empty array, for example after
        /// removing the last entry, is a different state under Equals.
        /// </summary>
        private string[] m_PrintingAllowedLevel;

        public  PrintingAllowedLevelList() {}

        /// <summary>
        /// The copy's array is new, so structural changes on either list stay separate. Sharing the
        /// immutable strings is harmless.
        /// </summary>
        public PrintingAllowedLevelList Clone() {
            PrintingAllowedLevelList added = new PrintingAllowedLevelList();
            if(this.m_PrintingAllowedLevel != null) {
                added.m_PrintingAllowedLevel = new string[ this.m_PrintingAllowedLevel.Length];
                for(int i = 0 ; i < this.m_PrintingAllowedLevel.Length ; i ++ ) {
                    added.m_PrintingAllowedLevel[i] = this.m_PrintingAllowedLevel[i];
                }
            }
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(PrintingAllowedLevelList obj)
        {
            // A null argument returns false. This typed overload is not used by code that calls
            // Equals through an object reference.
            if(obj == null) {
                return false;
            }

            if (obj != null) {
                // A null array on one side against any array on the other, even an empty one,
                // returns false.
                if(this.m_PrintingAllowedLevel == null && obj.PrintingAllowedLevel != null || this.m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel == null) {
                    return false;
                }

                if(this.m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel != null)
                {
                    if (this.m_PrintingAllowedLevel.Length != obj.PrintingAllowedLevel.Length) {
                        return false;
                    }

                    for(int i=0 ; i < this.m_PrintingAllowedLevel.Length ; i++) {
                        // A null entry matches only a null entry at the same index. Non-null
                        // entries are compared case-sensitively by their characters.
                        if(this.m_PrintingAllowedLevel[i] == null && obj.PrintingAllowedLevel[i] != null || this.m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] == null) {
                            return false;
                        }

                        if(this.m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] != null && !obj.PrintingAllowedLevel[i].Equals(this.m_PrintingAllowedLevel[i]))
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
            // A missing array is replaced by an empty one, so the first value lands at index 0.
            if (this.m_PrintingAllowedLevel == null) {
                this.m_PrintingAllowedLevel = new string[0];
            }

            string[] tmp = new string[this.m_PrintingAllowedLevel.Length + 1];
            for(int i = 0 ; i < this.m_PrintingAllowedLevel.Length ; i ++ )
            {
                // Null slots in the old array stay null in the new one because the new array
                // starts with null slots.
                if(this.m_PrintingAllowedLevel[i] != null) {
                    tmp[i] = this.m_PrintingAllowedLevel[i];
                }
            }
            // The target is appended as given, and null is accepted.
            tmp[this.m_PrintingAllowedLevel.Length] = target;
            this.m_PrintingAllowedLevel = tmp;
            // Returns the index of the appended value. For example, with two levels already
            // stored, it returns 2.
            return this.m_PrintingAllowedLevel.Length-1;
        }

        /// <summary>
        /// Delete method
        /// </summary>
        /// <param name="target">target for deletion</param>
        public void RemoveAt(int target)
        {
            if(this.m_PrintingAllowedLevel == null) {
                return;
            }
            // A negative or too-large index returns at once, with the list unchanged and no error
            // raised.
            if(target < 0 || target >= this.m_PrintingAllowedLevel.Length) {
                return;
            }
            int j=0;
            // The replacement array has one slot fewer. j tracks the next free slot, so entries
            // after the removed index shift down by one.
            string[] tmp = new string[this.m_PrintingAllowedLevel.Length - 1];
            for(int i = 0 ; i < this.m_PrintingAllowedLevel.Length ; i++) {
                if(target != i) {
                    if(this.m_PrintingAllowedLevel[i] != null && j < tmp.Length) {
                        tmp[j] = this.m_PrintingAllowedLevel[i];
                    }
                    j++;
                }
            }
            this.m_PrintingAllowedLevel = tmp;
        }

        /// <summary>
        /// Gives the count as a decimal string, "0" when the array is null. The setter ignores its
        /// value, so the count always reflects the array.
        /// </summary>
        public string ArraySize {
            get {
                if(this.m_PrintingAllowedLevel == null) {
                    return "0"; //  Return 0 when the object is null.
                }   
                else
                {
                    return this.m_PrintingAllowedLevel.Length.ToString();
                }
            }
            set {

            }
        }

        /// <summary>
        /// Permitted level of Mobile printing
        /// </summary>
        [XmlElement("PrintingAllowedLevel")]
        public string[] PrintingAllowedLevel {
            // Returns the stored array itself, so writes to its slots bypass Add and RemoveAt.
            get {
                return this.m_PrintingAllowedLevel;
            }
            set {
                this.m_PrintingAllowedLevel = value;
            }
        }
    }
}
