// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountLimitationNS
{
    public class AccountLimitation
    {
        private string m_Entry;
        private string m_AccountLimit;

        public string Entry { get { return m_Entry; } set { m_Entry = value; } }
        public string AccountLimit { get { return m_AccountLimit; } set { m_AccountLimit = value; } }
    }
}
