/*
 * Holds one ID and address string pair as a mutable data object. The constructor sets nothing, so
 * both values stay null until assigned, and the properties store and return them unchanged.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS
{
    public class SpecialAddress
    {
        private string m_ID;

        private string m_Address;

        public SpecialAddress()
        {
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
