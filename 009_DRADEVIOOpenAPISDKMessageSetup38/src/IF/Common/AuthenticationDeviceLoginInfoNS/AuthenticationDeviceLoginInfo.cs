using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceLoginInfoNS
{
    /// <summary>Login device information</summary>
    public class AuthenticationDeviceLoginInfo
    {
		/// <summary>
		/// Both flags are strings. Per the property docs, the device may only ever report "false"
		/// for LoginFromAuthDevice.
		/// </summary>
		private string m_LoginFromAuthDevice;
		private string m_AutoLogoutLoginControl;
		private AuthenticationDeviceInformation m_AuthenticationDevice;

		/// <summary>
		/// Login device information Constructor
		/// </summary>
		public AuthenticationDeviceLoginInfo()
		{
						// Null means no device block. A clone of such an instance also keeps it
						// null.
						m_AuthenticationDevice = null;
		}
		
		
		/// <summary>
		/// Login from authentication device
		/// 　“true”: available, “false”: not available
		/// MFPcan only respond with “false”
		/// </summary>
		public string LoginFromAuthDevice
		{
			get { return m_LoginFromAuthDevice; }
			set { m_LoginFromAuthDevice = value; }
		}	
		
		/// <summary>
		/// Auto logout while authenticating and logging into device
		/// 　“false”: Do not auto logout,
		/// “true”: Auto Logout
		/// </summary>
		public string AutoLogoutLoginControl
		{
			get { return m_AutoLogoutLoginControl; }
			set { m_AutoLogoutLoginControl = value; }
		}	
		
		/// <summary>
		/// Authentication device information
		/// </summary>
		public AuthenticationDeviceInformation AuthenticationDevice
		{
			get { return m_AuthenticationDevice; }
			set { m_AuthenticationDevice = value; }
		}	
	}
}
