// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtSetBrowserApplicationCertificateNS
{
    public class AppResExtSetBrowserApplicationCertificate : DataModelsBase
    {
        private Result m_Result;

        public AppResExtSetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            return (AppResExtSetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
    }
}
