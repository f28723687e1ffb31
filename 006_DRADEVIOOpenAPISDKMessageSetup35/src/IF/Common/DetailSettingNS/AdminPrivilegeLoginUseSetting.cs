/*
 * Wraps one optional Enable string, with a Clone that copies it and an Equals that compares it:
 * two nulls are equal, and set values must match exactly.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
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
        public AdminPrivilegeLoginUseSetting Clone()
        {
            AdminPrivilegeLoginUseSetting obj = new AdminPrivilegeLoginUseSetting();
            //Whether to allow admin logins
            obj.Enable = this.m_Enable;
            // The copy shares the immutable Enable string, so a later set on either object leaves
            // the other unchanged.
            return obj;
        }
        public bool Equals(AdminPrivilegeLoginUseSetting obj)
        {
            if (obj != null)
            {
                //Whether to allow admin logins
                if (this.m_Enable == null && obj.Enable != null 
                    || this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                // When both are set they are compared as ordinal text, so values that differ only
                // in letter case are unequal.
                if (this.m_Enable != null && obj.Enable != null
                        && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
            return true;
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
