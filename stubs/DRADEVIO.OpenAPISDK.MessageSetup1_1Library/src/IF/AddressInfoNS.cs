// Stands in for the printer SDK's message library of function version 1.1 (DRADEVIO.OpenAPISDK.MessageSetup1_1Library), written from
// 022's callers (SequenceSetupLibrary V1_1): only the types and members they use, in the shapes of 4_12.
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AddressInfoNS
{
    /// <summary>The printer's address.</summary>
    public class AddressInfo
    {
        private string m_IPAddress;
        private string m_MacAddress;

        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        public string MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }
    }
}
