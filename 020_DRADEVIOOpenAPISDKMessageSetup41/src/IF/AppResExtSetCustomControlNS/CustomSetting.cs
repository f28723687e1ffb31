/*
 * Wraps a single setting ID string and provides a copy method and an equality check, in the same
 * shape as the other one-field setting types.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetCustomControlNS
{
    public class CustomSetting
    {
        /// <summary>
        /// Custom setting ID
        /// </summary>
        private String m_ID;
                    
        public CustomSetting()
        {
        }
        /// <summary>
        /// The copy shares the ID string, and since strings are immutable, later changes to either
        /// object do not reach the other.
        /// </summary>
        public CustomSetting Clone()
        {
            CustomSetting obj = new CustomSetting();
            obj.ID = this.m_ID;
            return obj;
        }
        /// <summary>
        /// A null argument gives false. The IDs match when both are null or both hold the same
        /// characters, so "A" and "a" count as different.
        /// </summary>
        public bool Equals(CustomSetting obj)
        {
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null 
                    || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null
                        && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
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
    }
}
