// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.OpenAPIInformationNS
{
    public class OpenAPIInformation
    {
        private ProtocolVersion m_ProtocolVersion;

        public ProtocolVersion ProtocolVersion { get { return m_ProtocolVersion; } set { m_ProtocolVersion = value; } }
    }

    public class ProtocolVersion
    {
    }
}
