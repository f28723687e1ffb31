/*
 * Holds a resolution setting as a value string, a protect string and an optional
 * ResolutionSelectionItem that leads to the ResolutionList of resolutions. The properties are
 * plain getters and setters without validation, so null or any string is kept as given.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanSettingNS
{
    public class ResolutionSetting
    {
        private string m_Value;

        private string m_Protect;

        private ResolutionSelectionItem m_ResolutionSelectionItem;

        public ResolutionSetting()
        {
            // Only the selection item is set here; the strings start null by default.
            m_ResolutionSelectionItem = null;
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
