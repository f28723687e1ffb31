/*
 * Pairs an identifier string with an address string. Clone copies both, and Equals requires each
 * field to match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SpecialAddressListNS
{
    public class SpecialAddress
    {
        private string m_ID;

        private string m_Address;

        public SpecialAddress()
        {
        }

        public SpecialAddress Clone()
        {
            SpecialAddress target = new SpecialAddress();
            target.ID = m_ID;
            target.Address = m_Address;
            return target;
        }

        /// <summary>
        /// Returns false for a null argument. ID is compared first, then Address. Each must be null
        /// on both sides or equal under ordinal, case-sensitive string comparison. For example, two
        /// instances with the same ID but a null Address on one side are not equal.
        /// </summary>
        public bool Equals(SpecialAddress obj)
        {
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (m_Address == null && obj.Address != null || m_Address != null && obj.Address == null)
                {
                    return false;
                }
                if (m_Address != null && obj.Address != null && !obj.Address.Equals(m_Address))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                m_Address = value;
            }
        }
    }
}
