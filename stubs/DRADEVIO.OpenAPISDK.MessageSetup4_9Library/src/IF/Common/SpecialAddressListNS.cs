// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressListNS
{
    public class SpecialAddress
    {
        private string m_ID;
        private string m_Address;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Address { get { return m_Address; } set { m_Address = value; } }
    }

    public class SpecialAddressList
    {
        private SpecialAddress[] m_SpecialAddress;
        private string m_ArraySize;

        [XmlElement("SpecialAddress")]
        public SpecialAddress[] SpecialAddress { get { return m_SpecialAddress; } set { m_SpecialAddress = value; } }
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }
}
