// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.DeviceCommunicationSettingNS
{
    public class DeviceCommunicationSetting
    {
        private SendSetting m_SendSetting;
        private FunctionVersionSetting m_FunctionVersionSetting;

        public SendSetting SendSetting { get { return m_SendSetting; } set { m_SendSetting = value; } }
        public FunctionVersionSetting FunctionVersionSetting { get { return m_FunctionVersionSetting; } set { m_FunctionVersionSetting = value; } }
    }

    public class FunctionVersionSetting
    {
        private FunctionVersion m_FunctionVersion;

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }

    public class ImplementVersion
    {
        private string m_Core;
        private string m_DeviceCustomize;

        public string Core { get { return m_Core; } set { m_Core = value; } }
        public string DeviceCustomize { get { return m_DeviceCustomize; } set { m_DeviceCustomize = value; } }
    }

    public class OpenAPIAuthentication
    {
        private string m_UserName;
        private string m_Password;

        public string UserName { get { return m_UserName; } set { m_UserName = value; } }
        public string Password { get { return m_Password; } set { m_Password = value; } }
    }

    public class OpenAPIVersion
    {
        private ProtocolVersion m_ProtocolVersion;
        private ImplementVersion m_ImplementVersion;

        public ProtocolVersion ProtocolVersion { get { return m_ProtocolVersion; } set { m_ProtocolVersion = value; } }
        public ImplementVersion ImplementVersion { get { return m_ImplementVersion; } set { m_ImplementVersion = value; } }
    }

    public class ProtocolVersion
    {
        private string m_Major;
        private string m_Minor;

        public string Major { get { return m_Major; } set { m_Major = value; } }
        public string Minor { get { return m_Minor; } set { m_Minor = value; } }
    }

    public class ProxySetting
    {
        private bool m_Enable;
        private string m_ProxyAddress;
        private System.Net.NetworkCredential m_Credentials;

        public bool Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string ProxyAddress { get { return m_ProxyAddress; } set { m_ProxyAddress = value; } }
        public System.Net.NetworkCredential Credentials { get { return m_Credentials; } set { m_Credentials = value; } }
    }

    public class SendSetting
    {
        private int m_Port;
        private bool m_Ssl;
        private string m_CertificateFile;
        private int m_Timeout;
        private OpenAPIVersion m_OpenAPIVersion;
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        private ProxySetting m_ProxySetting;

        public int Port { get { return m_Port; } set { m_Port = value; } }
        public bool Ssl { get { return m_Ssl; } set { m_Ssl = value; } }
        public string CertificateFile { get { return m_CertificateFile; } set { m_CertificateFile = value; } }
        public int Timeout { get { return m_Timeout; } set { m_Timeout = value; } }
        public OpenAPIVersion OpenAPIVersion { get { return m_OpenAPIVersion; } set { m_OpenAPIVersion = value; } }
        public OpenAPIAuthentication OpenAPIAuthentication { get { return m_OpenAPIAuthentication; } set { m_OpenAPIAuthentication = value; } }
        public ProxySetting ProxySetting { get { return m_ProxySetting; } set { m_ProxySetting = value; } }
    }
}
