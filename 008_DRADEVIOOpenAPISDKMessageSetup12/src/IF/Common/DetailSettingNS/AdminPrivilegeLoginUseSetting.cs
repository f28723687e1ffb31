/*
 * Wraps one Enable string for admin login use. It is kept as text rather than parsed to a bool, so
 * any spelling passes through, and it stays null until set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class AdminPrivilegeLoginUseSetting
    {
        /// <summary>
        /// Whether to allow admin logins
        /// </summary>
        private String m_Enable;
        public AdminPrivilegeLoginUseSetting()
        {
            
        }
        public String Enable
        {
            set
            {
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }
    }
}
