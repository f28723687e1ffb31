/*
 * Maintains an ordered array of strings that XmlSerializer emits as sibling FileNameSetToTitle
 * elements. Items are appended by Add, which returns the new index, and deleted by RemoveAt, which
 * shifts later items down. Clone copies the array slot by slot, and Equals checks presence, length
 * and each slot in order. Both mutators replace the whole array instead of editing it in place. A
 * reference obtained from the FileNameSetToTitle getter therefore goes stale after a change, and
 * code that needs the current contents must read the property again.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// FileNameSetToTitleList
    /// </summary>
    public class FileNameSetToTitleList
    {
        /// <summary>
        /// Null until something is added or assigned. ArraySize and Equals both handle that state,
        /// and RemoveAt simply returns.
        /// </summary>
        private string[] m_FileNameSetToTitle;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FileNameSetToTitleList()
        {
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>FileNameSetToTitleList class deep copy instance</returns>
        public FileNameSetToTitleList Clone()
        {
            // Gives the copy its own array so that Add or RemoveAt on one list never changes the
            // other. The string references inside are shared, which is harmless for immutable
            // strings.
            FileNameSetToTitleList cln = new FileNameSetToTitleList();
            if(m_FileNameSetToTitle != null)
            {
                cln.FileNameSetToTitle = new string[m_FileNameSetToTitle.Length];
                for(int i = 0; i < m_FileNameSetToTitle.Length; i++)
                {
                    cln.FileNameSetToTitle[i] = m_FileNameSetToTitle[i];
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (FileNameSetToTitleList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(FileNameSetToTitleList obj)
        {
            // Equality is positional: ["a","b"] and ["b","a"] differ because slot 0 holds "a" in
            // one and "b" in the other. Lengths are compared before any slot, and each slot
            // comparison is ordinal and case-sensitive. A null argument, or a null array on only
            // one side, gives false.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null || m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null)
                    {
                        return false;
                    }
                    if(m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null)
                    {
                        if(m_FileNameSetToTitle.Length != obj.FileNameSetToTitle.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_FileNameSetToTitle.Length; i++)
                        {
                            if(m_FileNameSetToTitle[i] == null && obj.FileNameSetToTitle[i] != null || m_FileNameSetToTitle[i] != null && obj.FileNameSetToTitle[i] == null)
                            {
                                return false;
                            }
                            if(m_FileNameSetToTitle[i] != null && obj.FileNameSetToTitle[i] != null && !obj.FileNameSetToTitle[i].Equals(m_FileNameSetToTitle[i]))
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
        /// Add FileNameSetToTitle
        /// </summary>
        public int Add(string target)
        {
            // Reallocates on every call, so adding n items one by one copies 0+1+…+(n-1) slots in
            // total. The return value is the new last index; for example, 3 after the list already
            // held 3 entries.
            if(m_FileNameSetToTitle == null)
            {
                m_FileNameSetToTitle = new string[0];
            }
            string[] wk = new string[m_FileNameSetToTitle.Length + 1];
            for(int i = 0; i < m_FileNameSetToTitle.Length; i++)
            {
                if(m_FileNameSetToTitle[i] != null)
                {
                    wk[i] = m_FileNameSetToTitle[i];
                }
            }
            wk[m_FileNameSetToTitle.Length] = target;
            m_FileNameSetToTitle = wk;
            return m_FileNameSetToTitle.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete FileNameSetToTitle
        /// </summary>
        public void RemoveAt(int target)
        {
            // Out-of-range or negative indexes, and a list that has never held entries, are
            // ignored silently. For a valid index the result is one shorter, with items after the
            // index moved down. From ["x","y"], removing index 0 gives ["y"].
            if(m_FileNameSetToTitle == null)
            {
                return;
            }
            if(target < 0 || target >= m_FileNameSetToTitle.Length)
            {
                return;
            }
            int cnt = 0;
            string[] wk = new string[m_FileNameSetToTitle.Length - 1];
            for(int i = 0; i < m_FileNameSetToTitle.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_FileNameSetToTitle[i] != null && cnt < wk.Length)
                {
                    wk[cnt] = m_FileNameSetToTitle[i];
                }
                cnt++;
            }
            m_FileNameSetToTitle = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // The count is returned as text: "0" for both a null and an empty array, otherwise the
            // array length formatted as a number.
            get
            {
                if(m_FileNameSetToTitle == null)
                {
                    return "0";
                }
                return this.m_FileNameSetToTitle.Length.ToString();
            }
            // The body is empty, so an assigned or deserialized value never affects the reported
            // count.
            set
            {
            }
        }

        /// <summary>
        /// FileNameSetToTitle
        /// </summary>
        [XmlElement("FileNameSetToTitle")]
        public string[] FileNameSetToTitle
        {
            get
            {
                return this.m_FileNameSetToTitle;
            }
            // Keeps the caller's array itself, not a copy, so later edits the caller makes to its
            // slots appear in this list.
            set
            {
                this.m_FileNameSetToTitle = value;
            }
        }

        #endregion
    }

}
