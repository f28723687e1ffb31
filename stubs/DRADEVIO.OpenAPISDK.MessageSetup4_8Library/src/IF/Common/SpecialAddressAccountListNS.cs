// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressAccountListNS
{
    public class SpecialAddressAccount
    {
        private string m_ID;
        private string m_Account;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Account { get { return m_Account; } set { m_Account = value; } }
    }

    public class SpecialAddressAccountList
    {
        private string m_ArraySize;
        private SpecialAddressAccount[] m_SpecialAddressAccount;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount { get { return m_SpecialAddressAccount; } set { m_SpecialAddressAccount = value; } }
    }
}
