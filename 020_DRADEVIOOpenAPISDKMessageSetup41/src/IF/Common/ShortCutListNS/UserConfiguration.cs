/*
 * A shortcut list user configuration holding a single type string, with a Clone that shares the
 * string and a typed Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ShortCutListNS
{
    public class UserConfiguration
    {

        public UserConfiguration()
        {
        }

        public UserConfiguration Clone()
        {
            UserConfiguration c = new UserConfiguration();
            c.Type = m_Type;
            return c;
        }

        /// <summary>
        /// A null argument gives false; otherwise the types match when both are null or equal by
        /// ordinal, case-sensitive comparison.
        /// </summary>
        public bool Equals(UserConfiguration obj)
        {
            if (null != obj)
            {
                if (null == m_Type && null != obj.Type ||
                        null != m_Type && null == obj.Type)
                {
                    return false;
                }
                else if (null != m_Type && null != obj.Type &&
                                !obj.Type.Equals(m_Type))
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
        /// Type
        /// </summary>
        private string m_Type;

        /// <summary> 
        /// Type的存取子
        /// </summary>
        public string Type
        {
            set { m_Type = value; }
            get { return m_Type; }
        }
    }
}
