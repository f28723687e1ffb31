// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationInformation
    {
        private string m_AuthSetting;
        private string m_TrackSetting;
        private AuthenticationServerInformationList m_AuthenticationServerInformationList;
        private string m_RenewalFlug;
        private string m_PublicSetting;
        private string m_BoxAdmin;
        private string m_PublicInfo;

        public string AuthSetting { get { return m_AuthSetting; } set { m_AuthSetting = value; } }
        public string TrackSetting { get { return m_TrackSetting; } set { m_TrackSetting = value; } }
        public AuthenticationServerInformationList AuthenticationServerInformationList { get { return m_AuthenticationServerInformationList; } set { m_AuthenticationServerInformationList = value; } }
        public string RenewalFlug { get { return m_RenewalFlug; } set { m_RenewalFlug = value; } }
        public string PublicSetting { get { return m_PublicSetting; } set { m_PublicSetting = value; } }
        public string BoxAdmin { get { return m_BoxAdmin; } set { m_BoxAdmin = value; } }
        public string PublicInfo { get { return m_PublicInfo; } set { m_PublicInfo = value; } }
    }

    public class AuthenticationServerInformation
    {
        private string m_Index;
        private string m_ServerName;

        public string Index { get { return m_Index; } set { m_Index = value; } }
        public string ServerName { get { return m_ServerName; } set { m_ServerName = value; } }
    }

    public class AuthenticationServerInformationList
    {
        private string m_ArraySize;
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation { get { return m_AuthenticationServerInformation; } set { m_AuthenticationServerInformation = value; } }
    }
}
