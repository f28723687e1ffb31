/*
 * Keeps a growable string array that XmlSerializer writes as one Value element per entry, with no
 * wrapper element. It offers index-based Add and RemoveAt, an element-wise Clone and Equals, and
 * the count as text. The array stays null until the first Add or an assignment through Value. Add
 * and RemoveAt each build a new array and swap it in, so an array fetched earlier through the
 * Value getter no longer reflects the list after either call.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// BookOriginalValueList
    /// </summary>
    public class BookOriginalValueList
    {
        /// <summary>
        /// Null means no entries have been set. ArraySize reports "0" for it, and Add replaces it
        /// with an empty array before growing it.
        /// </summary>
        private string[] m_Value;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BookOriginalValueList()
        {
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>BookOriginalValueList class deep copy instance</returns>
        public BookOriginalValueList Clone()
        {
            // The clone gets its own array holding the same string references. Since strings are
            // immutable, later slot changes in either list do not reach the other. A null array
            // stays null in the clone rather than becoming empty.
            BookOriginalValueList cln = new BookOriginalValueList();
            if(m_Value != null)
            {
                cln.Value = new string[m_Value.Length];
                for(int i = 0; i < m_Value.Length; i++)
                {
                    cln.Value[i] = m_Value[i];
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (BookOriginalValueList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(BookOriginalValueList obj)
        {
            // Both arrays must be null, or both present with the same length and matching slot by
            // slot. A null slot matches only a null slot, and other slots are compared with
            // case-sensitive string.Equals. A null array and an empty array differ, so a list
            // emptied by RemoveAt is not equal to a newly constructed one.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                    {
                        return false;
                    }
                    if(m_Value != null && obj.Value != null)
                    {
                        if(m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_Value.Length; i++)
                        {
                            if(m_Value[i] == null && obj.Value[i] != null || m_Value[i] != null && obj.Value[i] == null)
                            {
                                return false;
                            }
                            if(m_Value[i] != null && obj.Value[i] != null && !obj.Value[i].Equals(m_Value[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }

        #endregion

        #region Add method
        /// <summary>
        /// Add Value
        /// </summary>
        public int Add(string target)
        {
            // Copies every existing slot into an array one longer, puts target in the last slot
            // and returns that slot's index. With 2 entries the new length is 3 and the return
            // value is 2. A null target is kept as a null slot.
            if(m_Value == null)
            {
                m_Value = new string[0];
            }
            string[] wk = new string[m_Value.Length + 1];
            for(int i = 0; i < m_Value.Length; i++)
            {
                if(m_Value[i] != null)
                {
                    wk[i] = m_Value[i];
                }
            }
            wk[m_Value.Length] = target;
            m_Value = wk;
            return m_Value.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete Value
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, leaves the list unchanged without
            // raising any error. Otherwise cnt is the next slot of the shorter array: removing
            // index 1 from ["a","b","c"] gives ["a","c"]. Removing the only entry leaves an empty
            // array, not null.
            if(m_Value == null)
            {
                return;
            }
            if(target < 0 || target >= m_Value.Length)
            {
                return;
            }
            int cnt = 0;
            string[] wk = new string[m_Value.Length - 1];
            for(int i = 0; i < m_Value.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_Value[i] != null && cnt < wk.Length)
                {
                    wk[cnt] = m_Value[i];
                }
                cnt++;
            }
            m_Value = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(m_Value == null)
                {
                    return "0";
                }
                return this.m_Value.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// Value
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        #endregion
    }

}
