// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetBrowserCertificateNS
{
    public class AppReqExtSetBrowserCertificate : DataModelsBase
    {
        private string m_CertificateType;
        private string m_Password;
        private string m_FileName;
        private string m_theSignedForm;
        private System.IO.Stream m_FileStream;
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public string CertificateType { get { return m_CertificateType; } set { m_CertificateType = value; } }
        public string Password { get { return m_Password; } set { m_Password = value; } }
        public string FileName { get { return m_FileName; } set { m_FileName = value; } }
        public string theSignedForm { get { return m_theSignedForm; } set { m_theSignedForm = value; } }
        [XmlIgnore]
        public System.IO.Stream FileStream { get { return m_FileStream; } set { m_FileStream = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
