/*
 * Records five string properties of an authentication device (installed flag, product,
 * manufacturer, serial number and firmware version) and supports construction, copying and
 * comparison. The five-argument constructor and Clone each set all five fields. Equals tests them
 * in the same order and stops at the first difference. Every field may be null: two nulls match, a
 * null against a value does not, and non-null values are compared with ordinal string equality.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS
{
	/// <summary>
	/// class AuthenticationDevice
	/// </summary>
	public class AuthenticationDevice
	{

		#region Field

		/// <summary>Installed</summary>
		string m_Installed;
		/// <summary>Product</summary>
		string m_Product;
		/// <summary>Manufacturer</summary>
		string m_Manufacturer;
		/// <summary>SerialNum</summary>
		string m_SerialNum;
		/// <summary>FwVersion</summary>
		string m_FwVersion;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AuthenticationDevice()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "installed">installed</param>
		/// <param "product">product</param>
		/// <param "manufacturer">manufacturer</param>
		/// <param "serialNum">serialNum</param>
		/// <param "fwVersion">fwVersion</param>
		public AuthenticationDevice(
				string installed, 
				string product, 
				string manufacturer, 
				string serialNum, 
				string fwVersion)
		{
			// Arguments are stored as given with no checks, so null or empty strings are accepted
			// for any field.
			m_Installed = installed;
			m_Product = product;
			m_Manufacturer = manufacturer;
			m_SerialNum = serialNum;
			m_FwVersion = fwVersion;
		}
		#endregion


		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>AuthenticationDevice</returns>
		public AuthenticationDevice Clone()
		{
			// Clone assigns through the properties, which store straight into the fields, so the
			// copy matches what the five-argument constructor would build from the same values.
			AuthenticationDevice obj = new AuthenticationDevice();
			obj.Installed = m_Installed;
			obj.Product = m_Product;
			obj.Manufacturer = m_Manufacturer;
			obj.SerialNum = m_SerialNum;
			obj.FwVersion = m_FwVersion;
			return obj;
		}
	
		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">AuthenticationDevice</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(AuthenticationDevice obj)
		{
			// Starts false so that a null argument falls through to the final return. It becomes
			// true only after all five fields pass.
			bool ret = false;

			if(obj != null)
			{
				if(m_Installed == null && obj.Installed != null ||
					m_Installed != null && obj.Installed == null)
				{
					return false;
				}
				// Values are compared case-sensitively; for example, Installed "A" against "a"
				// returns false.
				if(m_Installed != null && obj.Installed != null &&
					!obj.Installed.Equals(m_Installed))
				{
					return false;
				}
				if(m_Product == null && obj.Product != null ||
					m_Product != null && obj.Product == null)
				{
					return false;
				}
				if(m_Product != null && obj.Product != null &&
					!obj.Product.Equals(m_Product))
				{
					return false;
				}
				if(m_Manufacturer == null && obj.Manufacturer != null ||
					m_Manufacturer != null && obj.Manufacturer == null)
				{
					return false;
				}
				if(m_Manufacturer != null && obj.Manufacturer != null &&
					!obj.Manufacturer.Equals(m_Manufacturer))
				{
					return false;
				}
				if(m_SerialNum == null && obj.SerialNum != null ||
					m_SerialNum != null && obj.SerialNum == null)
				{
					return false;
				}
				if(m_SerialNum != null && obj.SerialNum != null &&
					!obj.SerialNum.Equals(m_SerialNum))
				{
					return false;
				}
				if(m_FwVersion == null && obj.FwVersion != null ||
					m_FwVersion != null && obj.FwVersion == null)
				{
					return false;
				}
				if(m_FwVersion != null && obj.FwVersion != null &&
					!obj.FwVersion.Equals(m_FwVersion))
				{
					return false;
				}
				// Two default-constructed instances, with all fields null, reach this line and
				// compare equal.
				ret = true;
			}
			return ret;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Installed
		/// </summary>
		public string Installed
		{
			get {return m_Installed;}
			set {m_Installed = value;}
		}

		/// <summary>
		/// Product
		/// </summary>
		public string Product
		{
			get {return m_Product;}
			set {m_Product = value;}
		}

		/// <summary>
		/// Manufacturer
		/// </summary>
		public string Manufacturer
		{
			get {return m_Manufacturer;}
			set {m_Manufacturer = value;}
		}

		/// <summary>
		/// SerialNum
		/// </summary>
		public string SerialNum
		{
			get {return m_SerialNum;}
			set {m_SerialNum = value;}
		}

		/// <summary>
		/// FwVersion
		/// </summary>
		public string FwVersion
		{
			get {return m_FwVersion;}
			set {m_FwVersion = value;}
		}
		#endregion
	}
}
