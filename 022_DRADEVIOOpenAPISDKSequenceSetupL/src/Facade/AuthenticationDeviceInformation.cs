using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// This class stores the setting value which is managed in class `SetAuthDeviceRequest`,
	/// about an authentication device.
	/// </summary>
	public class AuthenticationDeviceInformation
	{
		private Boolean m_Installed;
		private String m_Product;
		private String m_Manufacturer;
		private String m_SerialNo;
		private String m_FirmwareVersion;

		/// <summary>
		/// Create an instance.
		/// </summary>
		public AuthenticationDeviceInformation()
		{
			this.m_Installed = false;
			// Strings start empty rather than null, so converting a fresh instance writes empty
			// values, not null ones.
			this.m_Product = String.Empty;
			this.m_Manufacturer = String.Empty;
			this.m_SerialNo = String.Empty;
			this.m_FirmwareVersion = String.Empty;
		}

		/// <summary>
		/// Analyze the source and set the parameter.
		/// </summary>
		/// <returns>AuthenticationDeviceInformation object</returns>
		public IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation ToAuthenticationDeviceInformation()
		{
			IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation temp
				= new IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation();
			temp.Installed = OAPConvert.OFFON(this.m_Installed);
			temp.Product = this.m_Product;
			temp.Manufacturer = this.m_Manufacturer;
			temp.SerialNum = this.m_SerialNo;
			temp.FwVersion = this.m_FirmwareVersion;
			return temp;
		}

		/// <summary>
		/// Analyze the source and set the parameter.
		/// </summary>
		/// <param name="source">XML object with the PHW verification information</param>
		public void ToAuthenticationDeviceInformation(IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			if (source.Installed != null)
			{
				// The installed flag is read and written with OFFON, not the ONOFF used by
				// ChargeLimitInfo.
				this.m_Installed = OAPConvert.OFFON(source.Installed);
			}
			if (source.Product != null)
			{
				this.m_Product = source.Product;
			}
			if (source.Manufacturer != null)
			{
				this.m_Manufacturer = source.Manufacturer;
			}
			if (source.SerialNum != null)
			{
				this.m_SerialNo = source.SerialNum;
			}
			if (source.FwVersion != null)
			{
				this.m_FirmwareVersion = source.FwVersion;
			}
		}

		//------------------------------------------------------------------
		// Attribute
		//------------------------------------------------------------------

		/// <summary>
		/// It is installed or not.
		/// </summary>
		public Boolean Installed
		{
			get
			{
				return this.m_Installed;
			}
			set
			{
				this.m_Installed = value;
			}
		}

		/// <summary>
		/// It is product name.
		/// </summary>
		public String Product
		{
			get
			{
				return this.m_Product;
			}
			set
			{
				this.m_Product = value;
			}
		}

		/// <summary>
		/// It is a name of the manufacturer. 
		/// </summary>
		public String Manufacturer
		{
			get
			{
				return this.m_Manufacturer;
			}
			set
			{
				this.m_Manufacturer = value;
			}
		}

		/// <summary>
		/// It is a serial number. 
		/// </summary>
		public String SerialNo
		{
			get
			{
				return this.m_SerialNo;
			}
			set
			{
				this.m_SerialNo = value;
			}
		}

		/// <summary>
		/// It is a version of firmware. 
		/// </summary>
		public String FirmwareVersion
		{
			get
			{
				return this.m_FirmwareVersion;
			}
			set
			{
				this.m_FirmwareVersion = value;
			}
		}
	}
}
