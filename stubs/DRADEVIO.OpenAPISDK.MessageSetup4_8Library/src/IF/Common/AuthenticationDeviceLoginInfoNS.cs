// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationDeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationDeviceLoginInfoNS
{
    public class AuthenticationDeviceLoginInfo
    {
        private string m_LoginFromAuthDevice;
        private string m_AutoLogoutLoginControl;
        private AuthenticationDeviceInformation m_AuthenticationDevice;

        public string LoginFromAuthDevice { get { return m_LoginFromAuthDevice; } set { m_LoginFromAuthDevice = value; } }
        public string AutoLogoutLoginControl { get { return m_AutoLogoutLoginControl; } set { m_AutoLogoutLoginControl = value; } }
        public AuthenticationDeviceInformation AuthenticationDevice { get { return m_AuthenticationDevice; } set { m_AuthenticationDevice = value; } }
    }
}
