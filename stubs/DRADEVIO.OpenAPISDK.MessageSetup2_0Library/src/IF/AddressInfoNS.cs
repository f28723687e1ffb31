// Stands in for the printer SDK's message library of function version 2.0 (DRADEVIO.OpenAPISDK.MessageSetup2_0Library), written from
// 022's callers (SequenceSetupLibrary V2_0): only the types and members they use, in the shapes of 4_12.
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AddressInfoNS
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
