// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS
{
    public class AppReqExtGetBrowserApplicationCertificate : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_ID;
        private string m_No;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string No { get { return m_No; } set { m_No = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
