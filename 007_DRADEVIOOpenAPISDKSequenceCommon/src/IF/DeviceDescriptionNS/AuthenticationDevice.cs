using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// デバイス情報(デバイス固有属性2)を認証用に特定する
	/// </summary>
	public class AuthenticationDevice
	{
		/// <summary>
		/// All fields start null, and Equals treats null as a value that matches only another null.
		/// </summary>
		private string m_Product = null;
		private string m_Manufacturer = null;
		private string m_SerialNum = null;
		private string m_FwVersion = null;
		
		/// <summary>
		/// Constructor of AuthenticationDevice class. To initial.
		/// </summary>
		public AuthenticationDevice() : base()
		{
		}
		
		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public AuthenticationDevice Clone()
		{
			// Strings are immutable, so copying the references gives an independent copy.
			AuthenticationDevice authenticationDevice = new AuthenticationDevice();

			//Product Name
			authenticationDevice.Product = m_Product;

			//Manufacturer 
			authenticationDevice.Manufacturer = m_Manufacturer;
			
			//Serial Number
			authenticationDevice.SerialNum = m_SerialNum;
			
			//Firmware version
			authenticationDevice.FwVersion = m_FwVersion;
			
			return authenticationDevice;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified AuthenticationDevice is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// An AuthenticationDevice to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(AuthenticationDevice obj)
		{
			// A null argument gives false, never an exception.
			if (obj != null)
			{
				//Product Name
				if ((this.m_Product == null && obj.Product != null) || (this.m_Product != null && obj.Product == null))
				{
					return false;
				}
				if(this.m_Product != null && obj.Product != null)
				{
					// Ordinal, case-sensitive string comparison.
					if(!obj.Product.Equals(this.m_Product))
					{
						return false;
					}
				}

				//Manufacturer 
				if ((this.m_Manufacturer == null && obj.Manufacturer != null) || (this.m_Manufacturer != null && obj.Manufacturer == null))
				{
					return false;
				}
				if(this.m_Manufacturer != null && obj.Manufacturer != null)
				{
					if(!obj.Manufacturer.Equals(this.m_Manufacturer))
					{
						return false;
					}
				}
				
				//Serial Number
				if ((this.m_SerialNum == null && obj.SerialNum != null) || (this.m_SerialNum != null && obj.SerialNum == null))
				{
					return false;
				}
				if(this.m_SerialNum != null && obj.SerialNum != null)
				{
					if(!obj.SerialNum.Equals(this.m_SerialNum))
					{
						return false;
					}
				}
				
				//Firmware version
				if ((this.m_FwVersion == null && obj.FwVersion != null) || (this.m_FwVersion != null && obj.FwVersion == null))
				{
					return false;
				}
				if(this.m_FwVersion != null && obj.FwVersion != null)
				{
					if(!obj.FwVersion.Equals(this.m_FwVersion))
					{
						return false;
					}
				}

				// All four fields match, including ones that are null on both sides.
				return true;
			}
			return false;
		}

		// ------------Property -------------
		
		/// <summary>
		/// Product Name
		/// </summary>
		public string Product {
			set { m_Product = value; }
			get { return m_Product; }
		}
		
		/// <summary>
		/// Manufacturer 
		/// </summary>
		public string Manufacturer {
			set { m_Manufacturer = value; }
			get { return m_Manufacturer; }
		}
		
		/// <summary>
		/// Serial Number
		/// </summary>
		public string SerialNum {
			set { m_SerialNum = value; }
			get { return m_SerialNum; }
		}
		
		/// <summary>
		/// Firmware version
		/// </summary>
		public string FwVersion {
			set { m_FwVersion = value; }
			get { return m_FwVersion; }
		}
	}
}
