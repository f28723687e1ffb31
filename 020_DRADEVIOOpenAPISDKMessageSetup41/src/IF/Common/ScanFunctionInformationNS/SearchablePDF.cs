/*
 * Groups four optional settings objects, each held by reference and null when absent, behind plain
 * get and set properties. Clone copies the whole group by calling each present member's own Clone
 * and leaving absent members null. Equals compares the members in a fixed order and returns false
 * at the first difference in presence or content. The constructor and the setters do no
 * validation, so any combination of present and absent members is accepted.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class SearchablePDF
    {
        /// <summary>
        /// The four fields start null. A null field means that setting is absent, and Clone and
        /// Equals handle null and non-null members separately.
        /// </summary>
        private EnableList m_EnableList;

        private LanguageSelectionList m_LanguageSelectionList;

        private AdjustRotationList m_AdjustRotationList;

        private DocumentNameAutoExtractionList m_DocumentNameAutoExtractionList;

        /// <summary>
        /// Sets every member to null explicitly, which matches the default field values.
        /// </summary>
        public SearchablePDF()
        {
            m_EnableList = null;
            m_LanguageSelectionList = null;
            m_AdjustRotationList = null;
            m_DocumentNameAutoExtractionList = null;
        }

        /// <summary>
        /// Each non-null member is replaced in the copy by that member's own Clone result rather
        /// than shared. Null members are skipped, so the copy's constructor leaves them null.
        /// </summary>
        public SearchablePDF Clone()
        {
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
            if (m_DocumentNameAutoExtractionList != null)
            {
                target.DocumentNameAutoExtractionList = m_DocumentNameAutoExtractionList.Clone();
            }
            return target;
        }

        /// <summary>
        /// Returns false for a null argument. For each of the four members in turn, it returns
        /// false if exactly one side is null, or if both are present and the argument's member
        /// Equals call on this member reports a difference. Only when all four pass does it return
        /// true. For example, two instances whose members are all null are equal.
        /// </summary>
        public bool Equals(SearchablePDF obj)
        {
            if (obj != null)
            {
                if (m_EnableList == null && obj.EnableList != null || m_EnableList != null && obj.EnableList == null)
                {
                    return false;
                }
                if (m_EnableList != null && obj.EnableList != null && !obj.EnableList.Equals(m_EnableList))
                {
                    return false;
                }
                if (m_LanguageSelectionList == null && obj.LanguageSelectionList != null || m_LanguageSelectionList != null && obj.LanguageSelectionList == null)
                {
                    return false;
                }
                if (m_LanguageSelectionList != null && obj.LanguageSelectionList != null && !obj.LanguageSelectionList.Equals(m_LanguageSelectionList))
                {
                    return false;
                }
                if (m_AdjustRotationList == null && obj.AdjustRotationList != null || m_AdjustRotationList != null && obj.AdjustRotationList == null)
                {
                    return false;
                }
                if (m_AdjustRotationList != null && obj.AdjustRotationList != null && !obj.AdjustRotationList.Equals(m_AdjustRotationList))
                {
                    return false;
                }
                if (m_DocumentNameAutoExtractionList == null && obj.DocumentNameAutoExtractionList != null || m_DocumentNameAutoExtractionList != null && obj.DocumentNameAutoExtractionList == null)
                {
                    return false;
                }
                if (m_DocumentNameAutoExtractionList != null && obj.DocumentNameAutoExtractionList != null && !obj.DocumentNameAutoExtractionList.Equals(m_DocumentNameAutoExtractionList))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The setter stores the given object by reference, so the caller and this instance share
        /// it until Clone is used.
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

        /// <summary>
        /// The setter stores the reference without copying.
        /// </summary>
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

        /// <summary>
        /// The setter stores the reference without copying.
        /// </summary>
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

        /// <summary>
        /// The setter stores the reference without copying.
        /// </summary>
        public DocumentNameAutoExtractionList DocumentNameAutoExtractionList
        {
            get
            {
                return m_DocumentNameAutoExtractionList;
            }
            set
            {
                m_DocumentNameAutoExtractionList = value;
            }
        }
    }
}
