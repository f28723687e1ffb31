/*
 * Login operator credentials, a user name and a password held as plain strings, with a copying
 * Clone and a field-by-field typed Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtLoginNS
{
    public class OperatorInfo
    {

        public OperatorInfo()
        {
        }

        /// <summary>
        /// Both strings are shared with the original; because strings are immutable, later property
        /// assignments on either object do not affect the other.
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo c = new OperatorInfo();
            c.UserName = m_UserName;
            c.UserPassword = m_UserPassword;
            return c;
        }

        /// <summary>
        /// Both fields must match by ordinal, case-sensitive string equality; a field null on both
        /// sides counts as a match, and null on only one side fails. Example: equal user names with
        /// both passwords null gives true, and a null argument gives false.
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (null != obj)
            {
                if (null == m_UserName && null != obj.UserName ||
                        null != m_UserName && null == obj.UserName)
                {
                    return false;
                }
                else if (null != m_UserName && null != obj.UserName &&
                                !obj.UserName.Equals(m_UserName))
                {
                    return false;
                }
                if (null == m_UserPassword && null != obj.UserPassword ||
                        null != m_UserPassword && null == obj.UserPassword)
                {
                    return false;
                }
                else if (null != m_UserPassword && null != obj.UserPassword &&
                                !obj.UserPassword.Equals(m_UserPassword))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// UserName
        /// </summary>
        private string m_UserName;
        /// <summary> 
        /// UserPassword
        /// </summary>
        private string m_UserPassword;

        /// <summary> 
        /// UserName的存取子
        /// </summary>
        public string UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }

        /// <summary> 
        /// UserPassword的存取子
        /// </summary>
        public string UserPassword
        {
            set { m_UserPassword = value; }
            get { return m_UserPassword; }
        }
    }
}
