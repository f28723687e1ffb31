// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressAccountListNS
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
        private SpecialAddressAccount[] m_SpecialAddressAccount;

        /// <summary>The count of SpecialAddressAccount, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_SpecialAddressAccount == null) ? "0" : m_SpecialAddressAccount.Length.ToString(); } set { } }
        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount { get { return m_SpecialAddressAccount; } set { m_SpecialAddressAccount = value; } }
    }
}
