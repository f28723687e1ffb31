/*
 * Manages a list of strings that XmlSerializer represents as one OriginalType element per entry.
 * Add appends and returns the new index, RemoveAt removes by index and closes the gap, Clone
 * returns an independent array with the same strings, and Equals compares in order. ArraySize
 * exposes the count as text and ignores assignments. Each Add or RemoveAt swaps in a newly
 * allocated array, so arrays previously handed out by the OriginalType getter keep their old
 * contents.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// OriginalTypeList
    /// </summary>
    public class OriginalTypeList
    {
        /// <summary>
        /// Begins as null. Add turns that into a one-entry array, and RemoveAt leaves it null.
        /// </summary>
        private string[] m_OriginalType;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalTypeList()
        {
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>OriginalTypeList class deep copy instance</returns>
        public OriginalTypeList Clone()
        {
            // Copies slot by slot into a new array, so the two lists can later be changed
            // independently. Shared string references cannot be modified because strings are
            // immutable.
            OriginalTypeList cln = new OriginalTypeList();
            if(m_OriginalType != null)
            {
                cln.OriginalType = new string[m_OriginalType.Length];
                for(int i = 0; i < m_OriginalType.Length; i++)
                {
                    cln.OriginalType[i] = m_OriginalType[i];
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (OriginalTypeList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(OriginalTypeList obj)
        {
            // True only when both arrays are absent, or both are present with the same length and
            // each slot pair is either both null or equal by ordinal, case-sensitive comparison.
            // For example, ["A4"] and ["a4"] are not equal. A null argument yields false.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_OriginalType == null && obj.OriginalType != null || m_OriginalType != null && obj.OriginalType == null)
                    {
                        return false;
                    }
                    if(m_OriginalType != null && obj.OriginalType != null)
                    {
                        if(m_OriginalType.Length != obj.OriginalType.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_OriginalType.Length; i++)
                        {
                            if(m_OriginalType[i] == null && obj.OriginalType[i] != null || m_OriginalType[i] != null && obj.OriginalType[i] == null)
                            {
                                return false;
                            }
                            if(m_OriginalType[i] != null && obj.OriginalType[i] != null && !obj.OriginalType[i].Equals(m_OriginalType[i]))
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
        /// Add OriginalType
        /// </summary>
        public int Add(string target)
        {
            // Returns the index at which target was placed, which is the previous length: 0 for
            // the first entry, 5 when five entries already exist. Null slots already present stay
            // null in the grown array because new array slots default to null.
            if(m_OriginalType == null)
            {
                m_OriginalType = new string[0];
            }
            string[] wk = new string[m_OriginalType.Length + 1];
            for(int i = 0; i < m_OriginalType.Length; i++)
            {
                if(m_OriginalType[i] != null)
                {
                    wk[i] = m_OriginalType[i];
                }
            }
            wk[m_OriginalType.Length] = target;
            m_OriginalType = wk;
            return m_OriginalType.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete OriginalType
        /// </summary>
        public void RemoveAt(int target)
        {
            // Invalid indexes and a null array return early with no exception, so a caller cannot
            // tell from the call whether anything was removed. Comparing ArraySize before and
            // after shows it. Removing the last remaining entry leaves an empty array.
            if(m_OriginalType == null)
            {
                return;
            }
            if(target < 0 || target >= m_OriginalType.Length)
            {
                return;
            }
            int cnt = 0;
            string[] wk = new string[m_OriginalType.Length - 1];
            for(int i = 0; i < m_OriginalType.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_OriginalType[i] != null && cnt < wk.Length)
                {
                    wk[cnt] = m_OriginalType[i];
                }
                cnt++;
            }
            m_OriginalType = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // Gives "0" for a null array; otherwise gives the number of slots, including any null
            // slots.
            get
            {
                if(m_OriginalType == null)
                {
                    return "0";
                }
                return this.m_OriginalType.Length.ToString();
            }
            // Values written to this setter are discarded.
            set
            {
            }
        }

        /// <summary>
        /// OriginalType
        /// </summary>
        [XmlElement("OriginalType")]
        public string[] OriginalType
        {
            get
            {
                return this.m_OriginalType;
            }
            // Assigning replaces the whole list with the caller's own array instance, without
            // copying it.
            set
            {
                this.m_OriginalType = value;
            }
        }

        #endregion
    }

}
