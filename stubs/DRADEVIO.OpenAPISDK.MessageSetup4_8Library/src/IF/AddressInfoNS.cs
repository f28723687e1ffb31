// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        private string m_IPAddress;
        private string m_MacAddress;

        public string IPAddress { get { return m_IPAddress; } set { m_IPAddress = value; } }
        public string MacAddress { get { return m_MacAddress; } set { m_MacAddress = value; } }
    }
}
