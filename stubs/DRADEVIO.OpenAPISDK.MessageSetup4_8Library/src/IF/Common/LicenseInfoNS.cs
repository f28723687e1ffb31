// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.LicenseInfoNS
{
    public class LicenseInfo
    {
        private string m_RegionCode;
        private string m_VendorCode;
        private string m_ApplicationCode;
        private string m_IndexCode;
        private string m_ExpireDate;

        public string RegionCode { get { return m_RegionCode; } set { m_RegionCode = value; } }
        public string VendorCode { get { return m_VendorCode; } set { m_VendorCode = value; } }
        public string ApplicationCode { get { return m_ApplicationCode; } set { m_ApplicationCode = value; } }
        public string IndexCode { get { return m_IndexCode; } set { m_IndexCode = value; } }
        public string ExpireDate { get { return m_ExpireDate; } set { m_ExpireDate = value; } }
    }
}
