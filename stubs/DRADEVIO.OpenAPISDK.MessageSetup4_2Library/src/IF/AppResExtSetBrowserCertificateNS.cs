// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtSetBrowserCertificateNS
{
    public class AppResExtSetBrowserCertificate : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private string m_CertificateID;

        public AppResExtSetBrowserCertificate XmlDeserialize(string s)
        {
            return (AppResExtSetBrowserCertificate)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string CertificateID { get { return m_CertificateID; } set { m_CertificateID = value; } }
    }
}
