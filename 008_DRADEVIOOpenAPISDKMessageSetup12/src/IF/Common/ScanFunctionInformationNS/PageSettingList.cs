/*
 * Holds page-setting strings and an array of PageSeparation ranges, both serialized as repeated
 * elements. ArraySize counts only PageSetting entries, never separations. RemovePageSeparationAt
 * rebuilds the separation array without one index, cloning the remaining entries.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class PageSettingList
    {
        /// <summary>
        /// Page settings
        /// </summary>
        private String[] m_PageSetting;
        /// <summary>
        /// Page separation settings
        /// </summary>
        private PageSeparation[] m_PageSeparation;
                    
        /// <summary>
        /// Only m_PageSeparation is set explicitly; m_PageSetting gets the default null.
        /// </summary>
        public PageSettingList()
        {
            
            m_PageSeparation = null;
        }
        /// <summary>
        /// A null array or an index outside 0 to Length-1 returns quietly with nothing changed.
        /// </summary>
        public void RemovePageSeparationAt(int pageSeparation)
        {
            if (m_PageSeparation == null)
            {
                return;
            }
            if (pageSeparation < 0 || pageSeparation >= m_PageSeparation.Length)
            {
                return;
            }
            int idx = 0;
            // The new array is one slot shorter. Removing from a one-element array leaves an empty
            // array, not null.
            PageSeparation[] b = new PageSeparation[m_PageSeparation.Length - 1];
            for (int i0 = 0; i0 < m_PageSeparation.Length; i0++)
            {
                if (pageSeparation != i0)
                {
                    // Null entries are not cloned and stay null in their shifted slot, but idx
                    // still advances, so positions stay aligned.
                    if (m_PageSeparation[i0] != null && idx < b.Length)
                    {
                        // Example: [A,B,C] with index 1 becomes [A',C']. The kept entries are
                        // clones, so references callers held before no longer point into the
                        // array.
                        b[idx] = m_PageSeparation[i0].Clone();
                    }
                    idx++;
                }
            }
            m_PageSeparation = b;
        }
        /// <summary>
        /// Counts PageSetting strings only; separations are counted through PageSeparation.Length.
        /// </summary>
        public String ArraySize
        {
            set
            {
            }
            get
            {
                if (m_PageSetting == null)
                {
                    return "0";
                }
                return m_PageSetting.Length.ToString();
            }
        }
        [XmlElement("PageSetting")]
        public String[] PageSetting
        {
            set
            {
                m_PageSetting = value;
            }
            get
            {
                return m_PageSetting;
            }
        }
        [XmlElement("PageSeparation")]
        public PageSeparation[] PageSeparation
        {
            set
            {
                m_PageSeparation = value;
            }
            get
            {
                return m_PageSeparation;
            }
        }
    }
}
