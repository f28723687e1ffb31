// Stands in for the printer SDK's message library of function version 1.0 (DRADEVIO.OpenAPISDK.MessageSetup1_0Library), written from
// 022's callers (SequenceSetupLibrary V1_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.OpenAPIInformationNS
{
    public class OpenAPIInformation
    {
        private ProtocolVersion m_ProtocolVersion;

        public ProtocolVersion ProtocolVersion { get { return m_ProtocolVersion; } set { m_ProtocolVersion = value; } }
    }

    public class ProtocolVersion
    {
        private string m_Major;
        private string m_Minor;

        public string Major { get { return m_Major; } set { m_Major = value; } }
        public string Minor { get { return m_Minor; } set { m_Minor = value; } }
    }
}
