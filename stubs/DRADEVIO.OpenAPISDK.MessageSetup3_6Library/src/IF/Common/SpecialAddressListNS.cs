// Stands in for the printer SDK's message library of function version 3.6 (DRADEVIO.OpenAPISDK.MessageSetup3_6Library), written from
// 022's callers (SequenceSetupLibrary V3_6): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressListNS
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

        [XmlElement("SpecialAddress")]
        public SpecialAddress[] SpecialAddress { get { return m_SpecialAddress; } set { m_SpecialAddress = value; } }
        /// <summary>The count of SpecialAddress, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_SpecialAddress == null) ? "0" : m_SpecialAddress.Length.ToString(); } set { } }
    }
}
