// Stands in for the printer SDK's message library of function version 2.0 (DRADEVIO.OpenAPISDK.MessageSetup2_0Library), written from
// 022's callers (SequenceSetupLibrary V2_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        private string m_MacAddress;
        private string m_SubNetworkMacAddress;
        private string m_DnsEnable;

        public string MacAddress { get { return m_MacAddress; } set { m_MacAddress = value; } }
        public string SubNetworkMacAddress { get { return m_SubNetworkMacAddress; } set { m_SubNetworkMacAddress = value; } }
        public string DnsEnable { get { return m_DnsEnable; } set { m_DnsEnable = value; } }
    }
}
