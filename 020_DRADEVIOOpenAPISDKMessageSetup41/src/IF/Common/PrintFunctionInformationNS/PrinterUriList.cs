/*
 * Keeps an ordered array of PrinterUri entries that is replaced rather than grown in place. Add
 * and RemoveAt each build a new array and clone every kept entry into it. Clone copies the array
 * element by element through PrinterUri.Clone and keeps null slots null. Equals requires the same
 * length and pairwise-equal entries in the same order. ArraySize reports the count as text. The
 * PrinterUri property exposes the array itself, and its XmlElement attribute makes XmlSerializer
 * write the entries as repeated PrinterUri elements without a wrapper element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Printer URI list
    /// </summary>
    public class PrinterUriList {
        /// <summary>
        /// A null array and an empty array are distinct states. Both report a size of "0", but
        /// Equals treats them as different.
        /// </summary>
        private PrinterUri[] m_PrinterUri;
        public PrinterUriList() {
            this.m_PrinterUri = null;
        }

        /// <summary>
        /// Each copied entry is a new PrinterUri from Clone, so edits made to entries of the copy
        /// do not affect this list.
        /// </summary>
        public PrinterUriList Clone() {
            PrinterUriList added = new PrinterUriList();
            if(this.m_PrinterUri != null) {
                added.m_PrinterUri = new PrinterUri[ this.m_PrinterUri.Length];
                for(int i = 0 ; i < this.m_PrinterUri.Length ; i ++ ) {
                    if(this.m_PrinterUri[i] != null) {
                        added.m_PrinterUri[i] = this.m_PrinterUri[i].Clone();
                    }
                }
            }
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(PrinterUriList obj)
        {
            if(obj == null) {
                return false;
            }

            if (obj != null) {
                // A null array on one side and a non-null array on the other are unequal, even if
                // the non-null array is empty.
                if(this.m_PrinterUri == null && obj.PrinterUri != null || this.m_PrinterUri != null && obj.PrinterUri == null) {
                    return false;
                }

                if(this.m_PrinterUri != null && obj.PrinterUri != null)
                {
                    // Order matters. Entries are compared by position, so the same URIs in a
                    // different order make the lists unequal.
                    if (this.m_PrinterUri.Length != obj.PrinterUri.Length) {
                        return false;
                    }

                    for(int i=0 ; i < this.m_PrinterUri.Length ; i++) {
                        if(this.m_PrinterUri[i] == null && obj.PrinterUri[i] != null || this.m_PrinterUri[i] != null && obj.PrinterUri[i] == null) {
                            return false;
                        }

                        if(this.m_PrinterUri[i] != null && obj.PrinterUri[i] != null && !obj.PrinterUri[i].Equals(this.m_PrinterUri[i]))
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
        public int Add(PrinterUri target)
        {
            // A null array is treated as empty, so the first Add produces a one-element array and
            // returns index 0.
            if (this.m_PrinterUri == null) {
                this.m_PrinterUri = new PrinterUri[0];
            }

            // Every existing entry is cloned into the new array. Entry objects read earlier
            // through the PrinterUri getter are no longer part of the list after this call.
            PrinterUri[] tmp = new PrinterUri[this.m_PrinterUri.Length + 1];
            for(int i = 0 ; i < this.m_PrinterUri.Length ; i ++ )
            {
                if(this.m_PrinterUri[i] != null) {
                    tmp[i] = this.m_PrinterUri[i].Clone();
                }
            }
            // The stored entry is a clone, so later changes to target do not reach the list. A
            // null target throws here when Clone is called on it.
            tmp[this.m_PrinterUri.Length] = target.Clone();
            this.m_PrinterUri = tmp;
            // Returns the index of the new entry. For example, it returns 2 when the list held two
            // entries before the call.
            return this.m_PrinterUri.Length-1;
        }

        /// <summary>
        /// Delete method
        /// </summary>
        /// <param name="target">target for deletion</param>
        public void RemoveAt(int target)
        {
            if(this.m_PrinterUri == null) {
                return;
            }
            // A negative or out-of-range index returns without changing anything and without
            // raising an error.
            if(target < 0 || target >= this.m_PrinterUri.Length) {
                return;
            }
            int j=0;
            // For example, removing index 1 from three entries builds a two-slot array, moving
            // entry 0 to slot 0 and entry 2 to slot 1. Removing the only entry leaves an empty
            // array, not null.
            PrinterUri[] tmp = new PrinterUri[this.m_PrinterUri.Length - 1];
            for(int i = 0 ; i < this.m_PrinterUri.Length ; i++) {
                if(target != i) {
                    if(this.m_PrinterUri[i] != null && j < tmp.Length) {
                        tmp[j] = this.m_PrinterUri[i].Clone();
                    }
                    j++;
                }
            }
            this.m_PrinterUri = tmp;
        }

        /// <summary>
        /// Returns the element count as a decimal string, or "0" when the array is null. The setter
        /// discards any value it is given, so the count always follows the array.
        /// </summary>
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
            set {

            }
        }

        /// <summary>
        /// Printer URI
        /// </summary>
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri {
            // Returns the live array, not a copy. Writing into its slots changes the list
            // directly, without the cloning that Add does.
            get {
                return this.m_PrinterUri;
            }
            set {
                this.m_PrinterUri = value;
            }
        }
    }
}
