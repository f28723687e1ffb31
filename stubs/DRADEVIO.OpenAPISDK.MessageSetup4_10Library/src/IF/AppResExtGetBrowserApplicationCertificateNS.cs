// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetBrowserApplicationCertificateNS
{
    public class AppResExtGetBrowserApplicationCertificate : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private string m_FileName;
        private string m_theSignedForm;
        private System.IO.Stream m_FileStream;

        public AppResExtGetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            return (AppResExtGetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string FileName { get { return m_FileName; } set { m_FileName = value; } }
        public string theSignedForm { get { return m_theSignedForm; } set { m_theSignedForm = value; } }
        [XmlIgnore()]
        public System.IO.Stream FileStream { get { return m_FileStream; } set { m_FileStream = value; } }
    }
}
