/*
 * Wraps a string array that XmlSerializer writes as repeated PdfViewMode elements, adding and
 * removing entries by index and comparing or copying them slot by slot. ArraySize turns the
 * current length into a string, "0" when no array has been set. Add and RemoveAt allocate a new
 * array each time, so the array reference returned by the PdfViewMode property changes after every
 * edit. An array assigned through that property is used directly, not copied.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// PdfViewModeList
    /// </summary>
    public class PdfViewModeList
    {
        /// <summary>
        /// Null before the first Add or assignment. Clone, Equals and ArraySize each treat that as
        /// a valid state.
        /// </summary>
        private string[] m_PdfViewMode;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PdfViewModeList()
        {
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>PdfViewModeList class deep copy instance</returns>
        public PdfViewModeList Clone()
        {
            // The clone's array is new, so resizing either list later cannot affect the other. The
            // strings inside are the same instances, which is fine because they cannot change.
            PdfViewModeList cln = new PdfViewModeList();
            if(m_PdfViewMode != null)
            {
                cln.PdfViewMode = new string[m_PdfViewMode.Length];
                for(int i = 0; i < m_PdfViewMode.Length; i++)
                {
                    cln.PdfViewMode[i] = m_PdfViewMode[i];
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (PdfViewModeList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(PdfViewModeList obj)
        {
            // Stops at the first difference: a null argument, a one-sided null array, unequal
            // lengths, or a slot pair that is not both null and not equal under case-sensitive
            // string comparison. Slots are matched by position, so order matters.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_PdfViewMode == null && obj.PdfViewMode != null || m_PdfViewMode != null && obj.PdfViewMode == null)
                    {
                        return false;
                    }
                    if(m_PdfViewMode != null && obj.PdfViewMode != null)
                    {
                        if(m_PdfViewMode.Length != obj.PdfViewMode.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_PdfViewMode.Length; i++)
                        {
                            if(m_PdfViewMode[i] == null && obj.PdfViewMode[i] != null || m_PdfViewMode[i] != null && obj.PdfViewMode[i] == null)
                            {
                                return false;
                            }
                            if(m_PdfViewMode[i] != null && obj.PdfViewMode[i] != null && !obj.PdfViewMode[i].Equals(m_PdfViewMode[i]))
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
        /// Add PdfViewMode
        /// </summary>
        public int Add(string target)
        {
            // The list grows by exactly one per call, and the result is the index of the new
            // entry. Calling Add("x") on an empty list returns 0, and calling it again returns 1.
            // Passing null appends a null slot rather than being rejected.
            if(m_PdfViewMode == null)
            {
                m_PdfViewMode = new string[0];
            }
            string[] wk = new string[m_PdfViewMode.Length + 1];
            for(int i = 0; i < m_PdfViewMode.Length; i++)
            {
                if(m_PdfViewMode[i] != null)
                {
                    wk[i] = m_PdfViewMode[i];
                }
            }
            wk[m_PdfViewMode.Length] = target;
            m_PdfViewMode = wk;
            return m_PdfViewMode.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete PdfViewMode
        /// </summary>
        public void RemoveAt(int target)
        {
            // Does nothing for a null list or an index outside the current range. For a valid
            // index it compacts the remaining entries in order into an array one shorter. From
            // ["p","q","r"], removing index 2 leaves ["p","q"].
            if(m_PdfViewMode == null)
            {
                return;
            }
            if(target < 0 || target >= m_PdfViewMode.Length)
            {
                return;
            }
            int cnt = 0;
            string[] wk = new string[m_PdfViewMode.Length - 1];
            for(int i = 0; i < m_PdfViewMode.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_PdfViewMode[i] != null && cnt < wk.Length)
                {
                    wk[cnt] = m_PdfViewMode[i];
                }
                cnt++;
            }
            m_PdfViewMode = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // Reports the number of slots as text, with "0" for a null array.
            get
            {
                if(m_PdfViewMode == null)
                {
                    return "0";
                }
                return this.m_PdfViewMode.Length.ToString();
            }
            // Ignores any assigned value, so the reported size always matches the array.
            set
            {
            }
        }

        /// <summary>
        /// PdfViewMode
        /// </summary>
        [XmlElement("PdfViewMode")]
        public string[] PdfViewMode
        {
            get
            {
                return this.m_PdfViewMode;
            }
            // Keeps the caller's array reference. A later Add or RemoveAt then works on a copy,
            // leaving the caller's array as it was.
            set
            {
                this.m_PdfViewMode = value;
            }
        }

        #endregion
    }

}
