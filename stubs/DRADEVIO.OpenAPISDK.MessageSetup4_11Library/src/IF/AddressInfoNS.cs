// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        private string m_IPAddress;
        private string m_MacAddress;

        public string IPAddress { get { return m_IPAddress; } set { m_IPAddress = value; } }
        public string MacAddress { get { return m_MacAddress; } set { m_MacAddress = value; } }
    }
}
