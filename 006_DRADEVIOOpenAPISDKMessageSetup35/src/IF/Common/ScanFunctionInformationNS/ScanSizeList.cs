/*
 * Wraps an array of ScanSize strings with methods to append, remove by index, copy and compare,
 * and serializes each entry as a separate ScanSize element. Each Add or RemoveAt builds a new
 * array and swaps it in, so an array read earlier from the ScanSize property is not changed by
 * them. ArraySize reports the count as text, and a null array gives "0".
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Schema type : ScanFunctionInformation.ScanSizeList
    /// </summary>
    public class ScanSizeList
    {
        #region

        /// <summary>
        /// Scan size (format) list
        /// </summary>
        private String[] m_ScanSize;

        #endregion

        #region

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ScanSizeList()
        {
        }

        #endregion

        #region 

        /// <summary>
        /// Clone ScanSizeList
        /// </summary>
        public ScanSizeList Clone()
        {
            ScanSizeList target = new ScanSizeList();

            // Cloning a null array leaves the copy's array null, so the copy still equals the
            // source.
            if(m_ScanSize != null)
            {
                // The copy gets its own array, so later Add or RemoveAt calls on one list do not
                // affect the other.
                target.ScanSize = new String[m_ScanSize.Length];
                for(Int32 i=0; i < m_ScanSize.Length; i++)
                {
                    // String references are copied one by one; because strings are immutable, the
                    // copy cannot change with the source.
                    target.ScanSize[i] = m_ScanSize[i];
                }
            }

            return target;
        }

        #endregion

        #region 

        /// <summary>
        /// Compare info of ScanSizeList.
        /// </summary>
        public bool Equals(ScanSizeList obj)
        {
            // Order and length both matter, and null and empty arrays are unequal.
            if(obj == null)
            {
                return false;
            }
            else
            {
                if(obj != null)
                {
                    // Exactly one null array returns false; two null arrays reach the final true.
                    if((m_ScanSize == null && obj.ScanSize != null) ||
 (m_ScanSize != null && obj.ScanSize == null))
                    {
                        return false;
                    }
                    if(m_ScanSize != null && obj.ScanSize != null)
                    {
                        // A length mismatch returns false before any element is read, which keeps
                        // obj.ScanSize[i] in range.
                        if(m_ScanSize.Length != obj.ScanSize.Length)
                        {
                            return false;
                        }
                        else
                        {
                            for(Int32 i=0; i < m_ScanSize.Length; i++)
                            {
                                // Null in one slot matches only null in the same slot of the other
                                // array.
                                if((m_ScanSize[i] == null && obj.ScanSize[i] != null) ||
 (m_ScanSize[i] != null && obj.ScanSize[i] == null))
                                {
                                    return false;
                                }
                                // Strings are compared ordinally and case-sensitively, so "a4" and
                                // "A4" differ.
                                if(m_ScanSize[i] != null && obj.ScanSize[i] != null &&
 !obj.ScanSize[i].Equals(m_ScanSize[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
        }

        #endregion

        #region 

        /// <summary>
        /// Add-method for the Array of ScanSizeList.
        /// </summary>
        public int Add(String target)
        {
            // A null array is treated as empty, so the first Add makes a one-element array.
            if( m_ScanSize == null )
            {
                m_ScanSize = new String[0];
            }

            // Every Add allocates a new array one slot longer and copies the existing entries into
            // it.
            String[] temp_ScanSize = new String[m_ScanSize.Length + 1];
            for(int i=0; i < m_ScanSize.Length; i++)
            {
                if(m_ScanSize[i] != null)
                    temp_ScanSize[i] = m_ScanSize[i];
            }
            // The new entry goes in the last slot; null is accepted and stored.
            temp_ScanSize[m_ScanSize.Length] = target;
            m_ScanSize = temp_ScanSize;

            // Returns the index of the added entry, which is the new length minus one; for
            // example, 0 after the first Add.
            return m_ScanSize.Length-1;
        }

        #endregion

        #region 

        /// <summary>
        /// RemoveAt-method for the Array of ScanSizeList.
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array returns with nothing removed.
            if(m_ScanSize == null)
            {
                return;
            }
            // An index outside 0 to Length-1 is ignored without error; for example, RemoveAt(-1)
            // does nothing.
            if(target < 0 || target >= m_ScanSize.Length)
            {
                return;
            }
            int index = 0;
            String[] temp_ScanSize = new String[m_ScanSize.Length-1];
            for(int i=0; i < m_ScanSize.Length; i++)
            {
                // Every entry except the one at target is moved down to the next free slot. For
                // ["a","b","c"] with target 2, the result is ["a","b"].
                if(target != i)
                {
                    if(m_ScanSize[i] != null && index < temp_ScanSize.Length)
                        temp_ScanSize[index] = m_ScanSize[i];
                    // index also advances past null entries, so they keep their relative
                    // positions.
                    index = index + 1;
                }
            }
            // Removing the only entry leaves a zero-length array; ArraySize reports "0" for that
            // and for null alike.
            m_ScanSize = temp_ScanSize;

        }

        #endregion

        #region 

        /// <summary>
        /// Array size of ScanSize list.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if(m_ScanSize == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_ScanSize.Length.ToString();
                }
            }

            // The assigned value is dropped; the count always comes from the array.
            set { }
        }

        #endregion

        #region 

        /// <summary>
        /// Scan size (format) list
        /// </summary>
        [XmlElement("ScanSize")]
        public String[] ScanSize
        {
            // Returns and stores the array reference itself, with no copy in either direction.
            get { return this.m_ScanSize; }
            set { this.m_ScanSize = value; }
        }

        #endregion

    }
}
