using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	[XmlRoot("AuthApplicationSettingInfo")]
	public class AuthenticationBrowserApplicationInfo : AuthenticationApplicationInfo
	{
        #region " Members "
	    private AuthenticationBrowserSettingInfo m_Browser;
	    private BrowserHardKeySetting m_BrowserHardKey;
	    private bool m_EnableCostCenterUsage;
		#endregion

		#region " Constructor "
		/// <summary>
		/// AuthenticationBrowserApplicationInfo pseudo-constructor.
		/// </summary>
		/// 
		/// <remarks>
		/// Default constructor that initializes all class Members. Object is eligible for serialization but not 
		/// ready for transmission.
		/// </remarks>
		public AuthenticationBrowserApplicationInfo() : base()
		{
			m_BrowserHardKey = new BrowserHardKeySetting();
			m_Browser = new AuthenticationBrowserSettingInfo();
			// Marks this application as a browser screen application before any conversion reads
			// FunctionVersion.
			FunctionVersion.ApplicationType = ApplicationType.BrowserScreenApplication;
			m_EnableCostCenterUsage = false;
		}
		#endregion

		#region " Methods "

		#region DetailSetting conversion methods
		/// <summary>
		/// Declared with new, so a caller holding a base-class reference gets the base conversion,
		/// without the browser, hard key and cost center parts.
		/// </summary>
		public new virtual DetailSetting ToDetailSetting()
		{
			DetailSetting destSetting = base.ToDetailSetting();
			if (destSetting.Authentication != null)
			{
				if (destSetting.Authentication.AuthenticationFunction != null)
				{
					if (destSetting.Authentication.AuthenticationFunction.NetworkDeviceAuthentication != null)
					{
						// The base conversion may fill in network device authentication, but this
						// application type clears it so that setting is not sent to the device.
						destSetting.Authentication.AuthenticationFunction.NetworkDeviceAuthentication = null;
					}
				}
			}
			if (this.m_BrowserHardKey != null)
			{
				// When BrowserHardKey is null, whatever the base wrote for the hard key setting is
				// left in the output.
				destSetting.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
			}
			//コストセンター設定(Cost Center Setting)
			destSetting.Authentication.AuthenticationFunction.CostCenterSetting = new CostCenterSetting();
			destSetting.Authentication.AuthenticationFunction.CostCenterSetting.CostCenterUsageSetting 
				= OAPConvert.OFFON(m_EnableCostCenterUsage);
			destSetting.BrowserInfo = this.m_Browser.ToAuthBrowserInfo();
			return destSetting;
		}

		public new virtual void ToDetailSetting(DetailSetting source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
				return;
			}

			base.ToDetailSetting(source);
			if (source.BrowserInfo != null)
			{
                // Fills the existing m_Browser in place, so Browser must not have been set to
                // null.
                m_Browser.ToAuthBrowserInfo(source.BrowserInfo);
			}
			if (source.BrowserHardKeySetting != null)
			{
				// Fills m_BrowserHardKey in place, creating it first when BrowserHardKey has been
				// set to null.
				if (m_BrowserHardKey == null)
				{
					m_BrowserHardKey = new BrowserHardKeySetting();
				}
				m_BrowserHardKey.ToBrowserHardKeySetting(source.BrowserHardKeySetting);
			}
			if (source.Authentication != null)
			{
				if (source.Authentication.AuthenticationFunction != null)
				{
					if (source.Authentication.AuthenticationFunction.CostCenterSetting != null)
					{
						// The flag is read only when the whole Authentication chain is present;
						// otherwise the current value, false by default, is kept.
						m_EnableCostCenterUsage = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.CostCenterSetting.CostCenterUsageSetting);
					}
				}
			}

		}

		#endregion
        #endregion

        #region Properties
		/// <summary>
		/// BrowserHardKey Property.
		/// </summary>
		/// 
		/// <value>
		/// Gets or sets the value containing BrowserApplicationInfo's detail setting.</value>
		/// 
		/// <remarks>
		/// Value containing BrowserApplicationInfo's detail setting.
		/// </remarks>
		[XmlIgnore]
		public BrowserHardKeySetting BrowserHardKey
		{
			get { return m_BrowserHardKey; }
			set { m_BrowserHardKey = value; }
		}


		/// <summary>
		/// Browser Property.
		/// </summary>
		/// 
		/// <value>
		/// Gets or sets the value containing Service button.</value>
		/// 
		/// <remarks>
		/// Value containing Service button.
		/// </remarks>
		[XmlIgnore]
		public AuthenticationBrowserSettingInfo Browser
		{
			get { return m_Browser; }
			set { m_Browser = value; }
		}

		/// <summary>
		/// EnableCostCenterUsage Property.
		/// </summary>
		/// 
		/// <value>
		/// Indicates whether cost center usage setting is set to ON
		/// </value>
		/// 
		/// <remarks>
		/// Indicates whether cost center usage setting is set to ON. Setting to true 
		/// allows performing cost center counting. Default value is FALSE. 
		/// </remarks>
		[XmlIgnore]
		public bool EnableCostCenterUsage
		{
			get { return m_EnableCostCenterUsage; }
			set { m_EnableCostCenterUsage = value; }
		}

		#endregion
	}
}
