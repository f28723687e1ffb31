/*
 * Holds one optional string, Enable, with a plain get/set property. Clone copies the reference,
 * since strings are immutable, and Equals returns true only when both values are null or both are
 * equal strings. A null argument gives false.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AdminPrivilegeLoginSettingNS
{
    /// <summary>
    /// AdminPrivilegeLoginSetting
    /// </summary>
    public class AdminPrivilegeLoginSetting
    {
        private String m_Enable;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public AdminPrivilegeLoginSetting()
        {
        }		

		public AdminPrivilegeLoginSetting Clone()
		{
			AdminPrivilegeLoginSetting backup = new AdminPrivilegeLoginSetting();
			backup.Enable = this.m_Enable;
			return backup;
		}

		public Boolean Equals(AdminPrivilegeLoginSetting obj)
		{
			if(obj != null)
			{
				if(this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				// String.Equals here is ordinal and case-sensitive, so "true" and "True" do not
				// match. The value is compared as text and is not parsed.
				if(this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
				{
					return false;
				}
				return true;
			}
			return false;
		}

        public String Enable
        {
			get
			{
				return this.m_Enable;
			}
			set
			{
				this.m_Enable = value;
			}
		}
    }
}
