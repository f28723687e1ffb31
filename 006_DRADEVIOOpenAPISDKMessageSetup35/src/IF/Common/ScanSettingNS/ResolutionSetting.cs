/*
 * Holds a resolution setting as Value and Protect strings plus an optional
 * ResolutionSelectionItem, and relies on that item for copying and comparison. Clone reaches down
 * through ResolutionSelectionItem and ResolutionList, so the copy's resolution array is a separate
 * array holding the same strings. Equals checks Value, then Protect, then the selection item, and
 * returns false at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanSettingNS
{
    public class ResolutionSetting
    {
        private string m_Value;

        private string m_Protect;

        private ResolutionSelectionItem m_ResolutionSelectionItem;

        public ResolutionSetting()
        {
            m_ResolutionSelectionItem = null;
        }

        public ResolutionSetting Clone()
        {
            ResolutionSetting target = new ResolutionSetting();
            target.Value = m_Value;
            target.Protect = m_Protect;
            // This step is skipped when the item is null, which leaves the copy's item null as the
            // constructor set it.
            if (m_ResolutionSelectionItem != null)
            {
                target.ResolutionSelectionItem = m_ResolutionSelectionItem.Clone();
            }
            return target;
        }

        public bool Equals(ResolutionSetting obj)
        {
            if (obj != null)
            {
                // A null on exactly one side fails. Nulls on both sides pass and move on to the
                // next field.
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }
                if (m_ResolutionSelectionItem == null && obj.ResolutionSelectionItem != null || m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem == null)
                {
                    return false;
                }
                // The nested comparison ends in ResolutionList.Equals, so a setting whose list
                // holds a null array differs from one whose list holds an empty array.
                if (m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem != null && !obj.ResolutionSelectionItem.Equals(m_ResolutionSelectionItem))
                {
                    return false;
                }
                return true;
            }
            // Reached only for a null argument, so a setting never equals null.
            return false;
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }

        public ResolutionSelectionItem ResolutionSelectionItem
        {
            get
            {
                return m_ResolutionSelectionItem;
            }
            set
            {
                m_ResolutionSelectionItem = value;
            }
        }
    }
}
