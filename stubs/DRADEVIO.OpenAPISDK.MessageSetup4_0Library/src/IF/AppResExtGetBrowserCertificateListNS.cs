// Stands in for the printer SDK's message library of function version 4.0 (DRADEVIO.OpenAPISDK.MessageSetup4_0Library), written from
// 022's callers (SequenceSetupLibrary V4_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.BrowserCertificateDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetBrowserCertificateListNS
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
        private BrowserCertificateDetails[] m_BrowserCertificateDetails;

        /// <summary>The count of BrowserCertificateDetails, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_BrowserCertificateDetails == null) ? "0" : m_BrowserCertificateDetails.Length.ToString(); } set { } }
        [XmlElement("BrowserCertificateDetails")]
        public BrowserCertificateDetails[] BrowserCertificateDetails { get { return m_BrowserCertificateDetails; } set { m_BrowserCertificateDetails = value; } }
    }
}
