/*
 * Holds authentication-device login options as booleans plus a nested device-information object,
 * and converts them to and from the interface-layer AuthenticationDeviceLoginInfo, whose flags are
 * strings converted with OAPConvert.OFFON. The parameterless ToAuthenticationDeviceLoginInfo
 * builds a new interface object from this instance. The overload taking a source copies in the
 * other direction, into this instance. The nested device object is shared state: the constructor
 * creates it once, and the reading overload updates it in place.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationDeviceLoginInfo
    {
        private bool m_LoginFromAuthDevice;
        private bool m_AutoLogoutLoginControl;
        private AuthenticationDeviceInformation m_AuthenticationDeviceInfo;

        public AuthenticationDeviceLoginInfo()
        {
            m_LoginFromAuthDevice = false;
            m_AutoLogoutLoginControl = false;
            // Created here so the reading overload can update it in place; if the property later
            // sets it to null, the writer leaves the device section out.
            m_AuthenticationDeviceInfo = new AuthenticationDeviceInformation();
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo ToAuthenticationDeviceLoginInfo()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo ret = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo();
            ret.AutoLogoutLoginControl = OAPConvert.OFFON(this.m_AutoLogoutLoginControl);
            ret.LoginFromAuthDevice = OAPConvert.OFFON(this.m_LoginFromAuthDevice);
            if(this.m_AuthenticationDeviceInfo != null){
                ret.AuthenticationDevice = this.m_AuthenticationDeviceInfo.ToAuthenticationDeviceInformation();
            }
            return ret;
        }

        public void ToAuthenticationDeviceLoginInfo(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo source)
        {
            if(source == null){
                throw new SDKLibraryArgumentNullException("source");
            }
            // Each element is copied only when present, so absent fields leave the current values
            // alone; a source carrying only LoginFromAuthDevice changes just that flag.
            if (source.AutoLogoutLoginControl != null) {
                this.m_AutoLogoutLoginControl = OAPConvert.OFFON(source.AutoLogoutLoginControl);
            }
            if (source.LoginFromAuthDevice != null) {
                this.m_LoginFromAuthDevice = OAPConvert.OFFON(source.LoginFromAuthDevice);
            }
            if(source.AuthenticationDevice != null){
                // Updates the existing nested object rather than replacing it, so callers already
                // holding AuthenticationDeviceInfo see the new values.
                this.m_AuthenticationDeviceInfo.ToAuthenticationDeviceInformation(source.AuthenticationDevice);
            }
        }

        public bool LoginFromAuthDevice {
            get{ return m_LoginFromAuthDevice; }
            set{ m_LoginFromAuthDevice = value; }
        }

        public bool AutoLogoutLoginControl {
            get{ return m_AutoLogoutLoginControl; }
            set{ m_AutoLogoutLoginControl = value; }
        }
        public AuthenticationDeviceInformation AuthenticationDeviceInfo {
            get{ return m_AuthenticationDeviceInfo; }
            set{ m_AuthenticationDeviceInfo = value; }
        }
    }
}
