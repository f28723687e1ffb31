// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DistinguishedNameNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserCertificateDetailsNS
{
    public class BrowserCertificateDetails
    {
        private string m_CertificateID;
        private string m_Enable;
        private DistinguishedName m_IssuerDN;
        private DistinguishedName m_SubjectDN;
        private string m_SerialNumber;
        private Date m_Validity;

        public string CertificateID { get { return m_CertificateID; } set { m_CertificateID = value; } }
        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public DistinguishedName IssuerDN { get { return m_IssuerDN; } set { m_IssuerDN = value; } }
        public DistinguishedName SubjectDN { get { return m_SubjectDN; } set { m_SubjectDN = value; } }
        public string SerialNumber { get { return m_SerialNumber; } set { m_SerialNumber = value; } }
        public Date Validity { get { return m_Validity; } set { m_Validity = value; } }
    }
}
