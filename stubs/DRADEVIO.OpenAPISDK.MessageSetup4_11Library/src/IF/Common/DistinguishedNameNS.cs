// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DistinguishedNameNS
{
    public class DistinguishedName
    {
        private string m_CommonName;
        private string m_OrganizationalUnit;
        private string m_Organization;
        private string m_Country;

        public string CommonName { get { return m_CommonName; } set { m_CommonName = value; } }
        public string OrganizationalUnit { get { return m_OrganizationalUnit; } set { m_OrganizationalUnit = value; } }
        public string Organization { get { return m_Organization; } set { m_Organization = value; } }
        public string Country { get { return m_Country; } set { m_Country = value; } }
    }
}
