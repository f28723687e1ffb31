/*
 * Keeps a resizable array of strings serialized as repeated ZFoldedOriginal elements.
 * SettingDetails holds one of these lists and calls its Clone and Equals. Add appends and returns
 * the new index, RemoveAt removes by index and shifts later entries down, Clone duplicates the
 * array, and Equals compares it position by position with case-sensitive string comparison. Each
 * Add or RemoveAt swaps in a new array, so an array read earlier from the ZFoldedOriginal property
 * keeps its old contents, while an array given to the setter is stored by reference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ZFoldedOriginalList
    /// </summary>
    public class ZFoldedOriginalList
    {
        /// <summary>
        /// Null until the first Add or assignment, and different in Equals from an array with no
        /// entries.
        /// </summary>
        private string[] m_ZFoldedOriginal;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ZFoldedOriginalList()
        {
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ZFoldedOriginalList class deep copy instance</returns>
        public ZFoldedOriginalList Clone()
        {
            // Builds a new array of the same length holding the same string references, so later
            // resizing of either list stays separate. A null array is carried over as null.
            ZFoldedOriginalList cln = new ZFoldedOriginalList();
            if(m_ZFoldedOriginal != null)
            {
                cln.ZFoldedOriginal = new string[m_ZFoldedOriginal.Length];
                for(int i = 0; i < m_ZFoldedOriginal.Length; i++)
                {
                    cln.ZFoldedOriginal[i] = m_ZFoldedOriginal[i];
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (ZFoldedOriginalList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(ZFoldedOriginalList obj)
        {
            // Arrays must be both null, or both present with equal length and each slot pair both
            // null or equal by ordinal, case-sensitive comparison. ["a","b"] and ["a","B"] differ
            // at index 1. A null argument gives false.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null || m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null)
                    {
                        return false;
                    }
                    if(m_ZFoldedOriginal != null && obj.ZFoldedOriginal != null)
                    {
                        if(m_ZFoldedOriginal.Length != obj.ZFoldedOriginal.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_ZFoldedOriginal.Length; i++)
                        {
                            if(m_ZFoldedOriginal[i] == null && obj.ZFoldedOriginal[i] != null || m_ZFoldedOriginal[i] != null && obj.ZFoldedOriginal[i] == null)
                            {
                                return false;
                            }
                            if(m_ZFoldedOriginal[i] != null && obj.ZFoldedOriginal[i] != null && !obj.ZFoldedOriginal[i].Equals(m_ZFoldedOriginal[i]))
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
        /// Add ZFoldedOriginal
        /// </summary>
        public int Add(string target)
        {
            // The first Add on a list that has never held entries returns 0 after creating an
            // empty array and growing it to one slot. Each later call copies all slots into a
            // buffer one longer and writes target last, so a list of 4 becomes 5 and the call
            // returns 4.
            if(m_ZFoldedOriginal == null)
            {
                m_ZFoldedOriginal = new string[0];
            }
            string[] wk = new string[m_ZFoldedOriginal.Length + 1];
            for(int i = 0; i < m_ZFoldedOriginal.Length; i++)
            {
                if(m_ZFoldedOriginal[i] != null)
                {
                    wk[i] = m_ZFoldedOriginal[i];
                }
            }
            wk[m_ZFoldedOriginal.Length] = target;
            m_ZFoldedOriginal = wk;
            return m_ZFoldedOriginal.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete ZFoldedOriginal
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array, or an index that is negative or at least Length, ends the call with no
            // change and no error. Otherwise the entries after the index move down by one.
            // Removing index 0 from ["m","n"] yields ["n"], and removing the last entry leaves an
            // empty array.
            if(m_ZFoldedOriginal == null)
            {
                return;
            }
            if(target < 0 || target >= m_ZFoldedOriginal.Length)
            {
                return;
            }
            int cnt = 0;
            string[] wk = new string[m_ZFoldedOriginal.Length - 1];
            for(int i = 0; i < m_ZFoldedOriginal.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_ZFoldedOriginal[i] != null && cnt < wk.Length)
                {
                    wk[cnt] = m_ZFoldedOriginal[i];
                }
                cnt++;
            }
            m_ZFoldedOriginal = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // Returns the length as text, "0" when no array exists.
            get
            {
                if(m_ZFoldedOriginal == null)
                {
                    return "0";
                }
                return this.m_ZFoldedOriginal.Length.ToString();
            }
            // The body is empty, so setting this property has no effect on the list.
            set
            {
            }
        }

        /// <summary>
        /// ZFoldedOriginal
        /// </summary>
        [XmlElement("ZFoldedOriginal")]
        public string[] ZFoldedOriginal
        {
            get
            {
                return this.m_ZFoldedOriginal;
            }
            // Stores the caller's array itself, without copying it.
            set
            {
                this.m_ZFoldedOriginal = value;
            }
        }

        #endregion
    }

}
