/*
 * Stores a list of strings serialized as repeated Extraction elements. Add and RemoveAt grow and
 * shrink the list one item at a time, Clone copies it slot by slot, Equals compares it element by
 * element, and ArraySize exposes the count as text. Every change reallocates the array, so a
 * caller holding the array returned by the Extraction property keeps the old contents after Add or
 * RemoveAt. An array handed in through the setter is kept by reference, so later edits the caller
 * makes to it appear here.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ExtractionList
    /// </summary>
    public class ExtractionList
    {
        /// <summary>
        /// Stays null until the first Add or an assignment through Extraction, and Clone carries
        /// that null through.
        /// </summary>
        private string[] m_Extraction;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ExtractionList()
        {
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ExtractionList class deep copy instance</returns>
        public ExtractionList Clone()
        {
            // The slots are copied one by one into a fresh array of equal length. The strings
            // themselves are shared, which cannot leak changes because strings are immutable.
            ExtractionList cln = new ExtractionList();
            if(m_Extraction != null)
            {
                cln.Extraction = new string[m_Extraction.Length];
                for(int i = 0; i < m_Extraction.Length; i++)
                {
                    cln.Extraction[i] = m_Extraction[i];
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (ExtractionList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(ExtractionList obj)
        {
            // Returns false for a null argument, for a null array on only one side, for differing
            // lengths, or at the first slot where the strings differ under ordinal, case-sensitive
            // comparison. Null slots match only null slots. Two lists that both have never been
            // given an array are equal.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_Extraction == null && obj.Extraction != null || m_Extraction != null && obj.Extraction == null)
                    {
                        return false;
                    }
                    if(m_Extraction != null && obj.Extraction != null)
                    {
                        if(m_Extraction.Length != obj.Extraction.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_Extraction.Length; i++)
                        {
                            if(m_Extraction[i] == null && obj.Extraction[i] != null || m_Extraction[i] != null && obj.Extraction[i] == null)
                            {
                                return false;
                            }
                            if(m_Extraction[i] != null && obj.Extraction[i] != null && !obj.Extraction[i].Equals(m_Extraction[i]))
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
        /// Add Extraction
        /// </summary>
        public int Add(string target)
        {
            // On a list that has never held anything, the first call creates an empty array, grows
            // it to length 1 and returns 0; the next call returns 1. The returned value is the
            // index RemoveAt needs to delete this entry again, until an earlier entry is removed
            // and shifts it down.
            if(m_Extraction == null)
            {
                m_Extraction = new string[0];
            }
            string[] wk = new string[m_Extraction.Length + 1];
            for(int i = 0; i < m_Extraction.Length; i++)
            {
                if(m_Extraction[i] != null)
                {
                    wk[i] = m_Extraction[i];
                }
            }
            wk[m_Extraction.Length] = target;
            m_Extraction = wk;
            return m_Extraction.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete Extraction
        /// </summary>
        public void RemoveAt(int target)
        {
            // An index of -1 or one equal to Length is ignored without error. Otherwise the
            // entries after the removed index move down by one, so removing index 0 from a
            // one-entry list leaves an empty array.
            if(m_Extraction == null)
            {
                return;
            }
            if(target < 0 || target >= m_Extraction.Length)
            {
                return;
            }
            int cnt = 0;
            string[] wk = new string[m_Extraction.Length - 1];
            for(int i = 0; i < m_Extraction.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_Extraction[i] != null && cnt < wk.Length)
                {
                    wk[cnt] = m_Extraction[i];
                }
                cnt++;
            }
            m_Extraction = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // Gives the count as a string, "0" both when the array is null and when it is empty.
            get
            {
                if(m_Extraction == null)
                {
                    return "0";
                }
                return this.m_Extraction.Length.ToString();
            }
            // Any value assigned here, including one set by XmlSerializer while reading, is
            // discarded, so the count always comes from the array.
            set
            {
            }
        }

        /// <summary>
        /// Extraction
        /// </summary>
        [XmlElement("Extraction")]
        public string[] Extraction
        {
            get
            {
                return this.m_Extraction;
            }
            set
            {
                this.m_Extraction = value;
            }
        }

        #endregion
    }

}
