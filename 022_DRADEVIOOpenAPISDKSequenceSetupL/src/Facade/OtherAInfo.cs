/*
 * Builds the settings record for the OtherA application type, which is fixed in the constructor,
 * and fills its license data from a license schema object. A null license source disables the
 * license. Otherwise only the non-null fields overwrite what is already held.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// OtherA class holds other B option's information obtained from an external storage device.
	/// </summary>
	public class OtherAInfo : ApplicationSettingInfo
	{
		#region Constructors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public OtherAInfo() 
		{
			// The cast carries the numeric value of OtherA over to the facade ApplicationType
			// enum, so both enums must use the same number for this type.
			FunctionVersion.ApplicationType = (CommonLibrary.Facade.ApplicationType)IF.ApplicationSettingNS.ApplicationType.OtherA;
		}
		#endregion

		#region Methods overridden
		/// <summary>
		/// Deserialize.(not supported)
		/// </summary>
		/// <param name="stream">the stream.</param>
		protected override void Deserialize(Stream stream) 
		{
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Converts from OpenAPI License Info object to Facade LicenseInfo.
		/// </summary>
		/// <param name="source">a <code>DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS.LicenseInfo</code> object.</param>
		public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source) 
		{
			if(source == null) 
			{ 
				// A missing license disables it and returns at once, so the codes and the
				// expiration date set earlier are left as they were.
				this.LicenseInfo.Enabled = false;
				return; 
			}

			this.LicenseInfo.Enabled = true;
			// Each code is copied only when present. A null field keeps whatever value the
			// LicenseInfo already had.
			if( source.ApplicationCode != null ) {
				this.LicenseInfo.ApplicationCode = source.ApplicationCode;
			}
			if( source.IndexCode != null ) {
				this.LicenseInfo.IndexCode = source.IndexCode;
			}
			if( source.RegionCode != null ) {
				this.LicenseInfo.RegionCode = source.RegionCode;
			}
			if( source.VendorCode != null ) {
				this.LicenseInfo.VendorCode = source.VendorCode;
			}
			DateTime time;
			if (source.ExpireDate != null)
			{
				// The quoted T and Z are literal characters, so the text must be exactly eight
				// date digits, a T, six time digits and a Z. Because Z is matched only as text,
				// the parsed value is not converted to UTC.
				string format = "yyyyMMdd'T'HHmmss'Z'";
				System.Globalization.DateTimeFormatInfo provider = System.Globalization.DateTimeFormatInfo.InvariantInfo;
				// If the text fails to parse, ExpirationDate is left unchanged and no error is
				// raised.
				if (System.DateTime.TryParseExact(source.ExpireDate, format, provider, System.Globalization.DateTimeStyles.None, out time)) 
				{
					this.LicenseInfo.ExpirationDate = time;
				}
			}
		}
		#endregion
	}
}
