/*
 * Wraps an array of custom settings and reports the array's length as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class CustomSettingList
    {
        /// <summary>
        /// Custom Settings
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.CustomSettingNS.CustomSetting[] m_CustomSetting;
                    
        public CustomSettingList()
        {
            
            m_CustomSetting = null;
        }
        public String ArraySize
        {
            // The setter discards its value so the count always comes from the array. The property
            // still needs a setter for XmlSerializer to include it.
            set
            {
            }
            get
            {
                // A null array reports "0", and an empty array also gives "0", so the count cannot
                // tell the two apart.
                if (m_CustomSetting == null)
                {
                    return "0";
                }
                return m_CustomSetting.Length.ToString();
            }
        }
        [XmlElement("CustomSetting")]
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.CustomSettingNS.CustomSetting[] CustomSetting
        {
            set
            {
                m_CustomSetting = value;
            }
            get
            {
                return m_CustomSetting;
            }
        }
    }
}
