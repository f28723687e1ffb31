/*
 * Groups three optional setting lists for searchable PDF output, each null until set. Clone
 * returns a new instance whose non-null lists are replaced by their own Clone results, so the copy
 * does not share those list objects with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class SearchablePDF
    {
        private EnableList m_EnableList;

        private LanguageSelectionList m_LanguageSelectionList;

        private AdjustRotationList m_AdjustRotationList;

        public SearchablePDF()
        {
            m_EnableList = null;
            m_LanguageSelectionList = null;
            m_AdjustRotationList = null;
        }

        public SearchablePDF Clone()
        {
            // Lists that are null here stay null in the copy, so callers still need to null-check
            // each property after cloning.
            SearchablePDF target = new SearchablePDF();
            if (m_EnableList != null)
            {
                target.EnableList = m_EnableList.Clone();
            }
            if (m_LanguageSelectionList != null)
            {
                target.LanguageSelectionList = m_LanguageSelectionList.Clone();
            }
            if (m_AdjustRotationList != null)
            {
                target.AdjustRotationList = m_AdjustRotationList.Clone();
            }
            return target;
        }

        /// <summary>
        /// Getters and setters keep the reference as given; assigning one object to two instances
        /// makes them share it until one is cloned.
        /// </summary>
        public EnableList EnableList
        {
            get
            {
                return m_EnableList;
            }
            set
            {
                m_EnableList = value;
            }
        }

        public LanguageSelectionList LanguageSelectionList
        {
            get
            {
                return m_LanguageSelectionList;
            }
            set
            {
                m_LanguageSelectionList = value;
            }
        }

        public AdjustRotationList AdjustRotationList
        {
            get
            {
                return m_AdjustRotationList;
            }
            set
            {
                m_AdjustRotationList = value;
            }
        }

    }
}
