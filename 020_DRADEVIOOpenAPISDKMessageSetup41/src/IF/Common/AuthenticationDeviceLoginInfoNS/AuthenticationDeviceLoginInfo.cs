using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceLoginInfoNS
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
		/// <summary>
		/// The only nested object, copied through its own Clone and compared through its own
		/// Equals.
		/// </summary>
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
		
		/// <summary>　Copy Login Device information object.</summary>
		/// <returns>Returns the copied Login Device information object.</returns>
		public AuthenticationDeviceLoginInfo Clone()
		{
			// Strings are shared by reference. The device information is deep-copied below.
			AuthenticationDeviceLoginInfo clone = new AuthenticationDeviceLoginInfo();

					clone.LoginFromAuthDevice = m_LoginFromAuthDevice;
					clone.AutoLogoutLoginControl = m_AutoLogoutLoginControl;
			// Without this check, calling Clone on a null member would throw. Skipping it leaves
			// the copy's device null.
			if (m_AuthenticationDevice != null)
			{
				clone.AuthenticationDevice = m_AuthenticationDevice.Clone();
			}
			return clone;
		}

		/// <summary>　Compares specified Login Device information object with the current Login Device information object. Returns true if all properties are same</summary>
		/// <param name="obj">Login Device information object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(AuthenticationDeviceLoginInfo obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
							// The fields are checked in order, and the first difference returns
							// false at once.
							if ((m_LoginFromAuthDevice == null && obj.LoginFromAuthDevice != null) || (m_LoginFromAuthDevice != null && obj.LoginFromAuthDevice == null))
				{
					return false;
				}
				else if (m_LoginFromAuthDevice != null && obj.LoginFromAuthDevice != null)
				{
					if (!obj.LoginFromAuthDevice.Equals(m_LoginFromAuthDevice))
					{
						return false;
					}
				}

							if ((m_AutoLogoutLoginControl == null && obj.AutoLogoutLoginControl != null) || (m_AutoLogoutLoginControl != null && obj.AutoLogoutLoginControl == null))
				{
					return false;
				}
				else if (m_AutoLogoutLoginControl != null && obj.AutoLogoutLoginControl != null)
				{
					if (!obj.AutoLogoutLoginControl.Equals(m_AutoLogoutLoginControl))
					{
						return false;
					}
				}

							// A device block present on only one side is a mismatch. Two null
							// blocks match.
							if ((m_AuthenticationDevice == null && obj.AuthenticationDevice != null) || (m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
				{
					return false;
				}
				else if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
				{
					// Equality of the nested device is delegated to
					// AuthenticationDeviceInformation.Equals.
					if (!obj.AuthenticationDevice.Equals(m_AuthenticationDevice))
					{
						return false;
					}
				}

				return true;
			}
			else
			{
				return false;
			}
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
