/*
 * Holds one custom setting as ID, type, interlock and name strings plus an optional Icon, each
 * read and written through a plain property with no checks. Unlike the control classes beside it,
 * it has no Clone. Assigning an instance elsewhere therefore shares it, and a change made through
 * either reference is seen through both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.CustomSettingNS
{
    public class CustomSetting
    {
        /// <summary>
        /// Custom setting ID
        /// </summary>
        private String m_ID;
        /// <summary>
        /// Custom setting type
        /// </summary>
        private String m_Type;
        /// <summary>
        /// Interlocking settings
        /// </summary>
        private String m_Interlock;
        /// <summary>
        /// Custom setting name
        /// </summary>
        private String m_Name;
        /// <summary>
        /// Icon
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.IconNS.Icon m_Icon;
                    
        public CustomSetting()
        {
            
            
            // Only the Icon is cleared explicitly; the four string fields are also null until set,
            // because reference fields start null.
            m_Icon = null;
        }
        public String ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }
        public String Type
        {
            set
            {
                m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }
        public String Interlock
        {
            set
            {
                m_Interlock = value;
            }
            get
            {
                return m_Interlock;
            }
        }
        public String Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }
        /// <summary>
        /// The setter keeps the given reference rather than a copy, so this setting and the caller
        /// point to the same Icon object.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.IconNS.Icon Icon
        {
            set
            {
                m_Icon = value;
            }
            get
            {
                return m_Icon;
            }
        }
    }
}
