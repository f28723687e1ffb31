// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserCertificateDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetBrowserCertificateListNS
{
    public class AppResExtGetBrowserCertificateList : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private BrowserCertificateDetailsList m_BrowserCertificateDetailsList;

        public AppResExtGetBrowserCertificateList XmlDeserialize(string s)
        {
            return (AppResExtGetBrowserCertificateList)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public BrowserCertificateDetailsList BrowserCertificateDetailsList { get { return m_BrowserCertificateDetailsList; } set { m_BrowserCertificateDetailsList = value; } }
    }

    public class BrowserCertificateDetailsList
    {
        private string m_ArraySize;
        private BrowserCertificateDetails[] m_BrowserCertificateDetails;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("BrowserCertificateDetails")]
        public BrowserCertificateDetails[] BrowserCertificateDetails { get { return m_BrowserCertificateDetails; } set { m_BrowserCertificateDetails = value; } }
    }
}
