/*
 * Holds the settings of an authentication application with browser linkage and converts them to
 * and from the DetailSetting schema tree. The constructors fix the function version first and then
 * store the sub-settings. Parse copies values from a DetailSetting into the existing sub-setting
 * objects, while ToDetailSetting builds a fresh DetailSetting from them. The function version is
 * kept in the inherited FunctionVersion as major and minor strings, and the two version methods
 * translate between those strings and AuthBrowserFunctionVersionType. The sub-setting fields are
 * shared by Parse, ToDetailSetting and the public properties, so replacing one through a property
 * changes what both methods work on.
 */
using System;


using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// Authentication (Browser Linkage) setting class.
	/// </summary>
	public class AuthBrowserApplicationSetting : ApplicationSetting
	{
		#region Fields
		AuthServerSetting m_PrimaryServer;
		AuthServerSetting m_SecondaryServer;
		AuthBrowserFunctionSetting m_Function;
		AuthenticationScreen m_AuthenticationScreen;
		AuthBrowserInfoSetting m_Browser;
		BrowserCertificateRegistrationItem m_BrowserCertificate;
		ApplicationProxySetting m_ApplicationProxy;
		bool m_CacheAuthenticationDeviceData;
		BrowserHardKeySetting m_BrowserHardKey;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AuthBrowserApplicationSetting()
		{
			// The default constructor starts at version 1.0 and creates an empty object for every
			// sub-setting that Parse fills in place, so Parse can be called straight after
			// construction.
			SetFunctionVersionType(AuthBrowserFunctionVersionType.v1_0);

			m_PrimaryServer = new AuthServerSetting();
			m_SecondaryServer = new AuthServerSetting();
			m_Function = new AuthBrowserFunctionSetting();
			m_AuthenticationScreen = new AuthenticationScreen("Authentication", "Authentication Screen", "Authentication Screen");
			m_Browser = new AuthBrowserInfoSetting();
			m_ApplicationProxy = new ApplicationProxySetting();
			m_CacheAuthenticationDeviceData = false;
			m_BrowserHardKey = new BrowserHardKeySetting();
		
		}

		/// <summary>
		/// Constructor with initializing arguments.
		/// </summary>
		/// <param name="name">Application name</param>
		/// <param name="id">Application id</param>
		/// <param name="node">Application node</param>
		/// <param name="functionVersionType">Function Version type</param>
		/// <param name="primaryServer">Primary settings for accout server</param>
		/// <param name="secondaryServer">Secondary settings for accout server</param>
		/// <param name="function">Function setting</param>
		/// <param name="screen">Background screen setting</param>
		/// <param name="browser">Browser information</param>
		public AuthBrowserApplicationSetting(string name, string id, string node, AuthBrowserFunctionVersionType functionVersionType, AuthServerSetting primaryServer, AuthServerSetting secondaryServer, AuthBrowserFunctionSetting function, AuthenticationScreen screen, AuthBrowserInfoSetting browser)
			: base(name, id, node)
		{
			// This constructor does not set the proxy or hard key settings, so both stay null.
			// ToDetailSetting then leaves those sections out, and Parse creates them only if the
			// source contains them. The cache flag stays false.
			SetFunctionVersionType(functionVersionType);
			m_PrimaryServer= primaryServer;
			m_SecondaryServer = secondaryServer;
			m_Function = function;
			m_AuthenticationScreen = screen;
			m_Browser = browser;
		}
		/// <summary>
		/// Constructor with initializing arguments.
		/// </summary>
		/// <param name="no">Application number</param>
		/// <param name="name">Application name</param>
		/// <param name="id">Application id</param>
		/// <param name="node">Application node</param>
		/// <param name="functionVersionType">Function Version type</param>
		/// <param name="primaryServer">Primary settings for accout server</param>
		/// <param name="secondaryServer">Secondary settings for accout server</param>
		/// <param name="function">Function setting</param>
		/// <param name="screen">Background screen setting</param>
		/// <param name="browser">Browser information</param>
		public AuthBrowserApplicationSetting(int no, string name, string id, string node, AuthBrowserFunctionVersionType functionVersionType, AuthServerSetting primaryServer, AuthServerSetting secondaryServer, AuthBrowserFunctionSetting function, AuthenticationScreen screen, AuthBrowserInfoSetting browser)
			: base(no, name, id, node)
		{
			// Same as the constructor above, with the application number also passed to the base
			// class. The proxy and hard key fields stay null here too.
			SetFunctionVersionType(functionVersionType);
			m_PrimaryServer = primaryServer;
			m_SecondaryServer = secondaryServer;
			m_Function = function;
			m_AuthenticationScreen = screen;
			m_Browser = browser;
		}

		/// <summary>
		/// Constructor with initializing arguments.
		/// </summary>
		/// <param name="name">Application name</param>
		/// <param name="id">Application id</param>
		/// <param name="node">Application node</param>
		/// <param name="cacheAuthenticationDeviceData">Cache Authentication DeviceData</param>
		/// <param name="functionVersionType">Function Version type</param>
		/// <param name="primaryServer">Primary settings for accout server</param>
		/// <param name="secondaryServer">Secondary settings for accout server</param>
		/// <param name="function">Function setting</param>
		/// <param name="screen">Background screen setting</param>
		/// <param name="browser">Browser information</param>
		/// <param name="browserHardKeySetting">Browser HardKey Setting</param>
		/// <param name="applicationProxySetting">Application Proxy setting</param>
		public AuthBrowserApplicationSetting(string name, string id, string node, bool cacheAuthenticationDeviceData, AuthBrowserFunctionVersionType functionVersionType, AuthServerSetting primaryServer, AuthServerSetting secondaryServer, AuthBrowserFunctionSetting function, AuthenticationScreen screen, AuthBrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting )
			: base(name, id, node)
		{
			// The arguments are stored by reference, so later changes made by the caller show up
			// in this setting. The servers, function, screen and browser objects must not be null,
			// because ToDetailSetting calls into each of them and Parse fills several of them.
			SetFunctionVersionType(functionVersionType);
			m_PrimaryServer = primaryServer;
			m_SecondaryServer = secondaryServer;
			m_Function = function;
			m_AuthenticationScreen = screen;
			m_Browser = browser;
			m_ApplicationProxy = applicationProxySetting;
			m_BrowserHardKey = browserHardKeySetting;
			m_CacheAuthenticationDeviceData = cacheAuthenticationDeviceData;
		}

		/// <summary>
		/// Constructor with initializing arguments.
		/// </summary>
		/// <param name="no">Application number</param>
		/// <param name="name">Application name</param>
		/// <param name="id">Application id</param>
		/// <param name="node">Application node</param>
		/// <param name="cacheAuthenticationDeviceData">Cache Authentication DeviceData</param>
		/// <param name="functionVersionType">Function Version type</param>
		/// <param name="primaryServer">Primary settings for accout server</param>
		/// <param name="secondaryServer">Secondary settings for accout server</param>
		/// <param name="function">Function setting</param>
		/// <param name="screen">Background screen setting</param>
		/// <param name="browser">Browser information</param>
		/// <param name="browserHardKeySetting">Browser HardKey Setting</param>
		/// <param name="applicationProxySetting">Application Proxy setting</param>
		public AuthBrowserApplicationSetting(int no, string name, string id, string node, bool cacheAuthenticationDeviceData, AuthBrowserFunctionVersionType functionVersionType, AuthServerSetting primaryServer, AuthServerSetting secondaryServer, AuthBrowserFunctionSetting function, AuthenticationScreen screen, AuthBrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting )
			: base(no, name, id, node)
		{
			// Same as the constructor above, with the application number also passed to the base
			// class.
			SetFunctionVersionType(functionVersionType);
			m_PrimaryServer = primaryServer;
			m_SecondaryServer = secondaryServer;
			m_Function = function;
			m_AuthenticationScreen = screen;
			m_Browser = browser;
			m_ApplicationProxy = applicationProxySetting;
			m_BrowserHardKey = browserHardKeySetting;
			m_CacheAuthenticationDeviceData = cacheAuthenticationDeviceData;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Determines function's version type.
		/// </summary>
		/// <returns>Function Version type.</returns>
		public AuthBrowserFunctionVersionType GetFunctionVersionType()
		{
			// Returns a value only for the AuthenticationBrowser application type and only for an
			// exact string match. For example, Major "4" with Minor "2" gives v4_2. Major "4" with
			// Minor "3", or Major "04", gives Undefine.
			if (FunctionVersion.GetApplicationType() == ApplicationType.AuthenticationBrowser) 
			{
				if (FunctionVersion.Major == "1") 
				{
					if (FunctionVersion.Minor == "0")
					{
						return AuthBrowserFunctionVersionType.v1_0;
					}
					else if (FunctionVersion.Minor == "1")
					{
						return AuthBrowserFunctionVersionType.v1_1;
					}
					else if (FunctionVersion.Minor == "5")
					{
						return AuthBrowserFunctionVersionType.v1_5;
					}
				}
				// A major of "1" with an unknown minor falls through these later checks, which
				// cannot match, and ends at Undefine.
				if (FunctionVersion.Major == "3") 
				{
					if (FunctionVersion.Minor == "5") 
					{
						return AuthBrowserFunctionVersionType.v3_5;
					}
					else if (FunctionVersion.Minor == "6") 
					{
						return AuthBrowserFunctionVersionType.v3_6;
					}
					else if (FunctionVersion.Minor == "7") 
					{
						return AuthBrowserFunctionVersionType.v3_7;
					}
				}
				if (FunctionVersion.Major == "4") 
				{
					if (FunctionVersion.Minor == "0") 
					{
						return AuthBrowserFunctionVersionType.v4_0;
					}
					else if (FunctionVersion.Minor == "1") 
					{
						return AuthBrowserFunctionVersionType.v4_1;
					}
					else if (FunctionVersion.Minor == "2") 
					{
						return AuthBrowserFunctionVersionType.v4_2;
					}
					else if (FunctionVersion.Minor == "5") 
					{
						return AuthBrowserFunctionVersionType.v4_5;
					}
					else if (FunctionVersion.Minor == "7") 
					{
						return AuthBrowserFunctionVersionType.v4_7;
					}
					else if (FunctionVersion.Minor == "8") 
					{
						return AuthBrowserFunctionVersionType.v4_8;
					}
				}
			}
			// Undefine also covers any other application type, including a version set by a caller
			// to a different type.
			return AuthBrowserFunctionVersionType.Undefine;
		}
 
	  
		/// <summary>
		/// Set Function version
		/// </summary>
		/// <param name="type">Function Version type</param>
		public void SetFunctionVersionType(AuthBrowserFunctionVersionType type)
		{
			// Uses an empty special value, which replaces any special value that was set before.
			SetFunctionVersionType(type, "");
		}

		/// <summary>
		/// Set Function version ( This method allows you to set the special function version.)
		/// </summary>
		/// <param name="type">Function Version type.</param>
		/// <param name="special">Special value.</param>
		public void SetFunctionVersionType(AuthBrowserFunctionVersionType type, String special)
		{
			// Each enum value maps to one fixed pair of major and minor strings, the reverse of
			// GetFunctionVersionType. Each case assigns a new FunctionVersion, so any values on
			// the previous instance are dropped.
			switch (type) 
			{
				case AuthBrowserFunctionVersionType.v1_0:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"1", "0");
					break;
				case AuthBrowserFunctionVersionType.v1_1:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"1", "1");
					break;
				case AuthBrowserFunctionVersionType.v1_5:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"1", "5");
					break;
				case AuthBrowserFunctionVersionType.v3_5:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"3", "5");
					break;
				case AuthBrowserFunctionVersionType.v3_6:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"3", "6");
					break;
				case AuthBrowserFunctionVersionType.v3_7:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"3", "7");
					break;
				case AuthBrowserFunctionVersionType.v4_0:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"4", "0");
					break;
				case AuthBrowserFunctionVersionType.v4_1:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"4", "1");
					break;
				case AuthBrowserFunctionVersionType.v4_2:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"4", "2");
					break;
				case AuthBrowserFunctionVersionType.v4_5:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"4", "5");
					break;
				case AuthBrowserFunctionVersionType.v4_7:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"4", "7");
					break;
				case AuthBrowserFunctionVersionType.v4_8:
					FunctionVersion = new FunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.AuthenticationBrowser,"4", "8");
					break;
				default:
					// Undefine and every unlisted value throw before FunctionVersion is assigned,
					// so the earlier version is kept.
					throw new SDKLibraryNotSupportedException("Specified type is not supported.");
			}
			// Special is set after the switch because the switch has just replaced the object that
			// held it.
			FunctionVersion.Special = special;
		}
		#endregion

		#region Methods overridden
		/// <summary>
		/// Parses values from OpenAPI schema represesntation of application settings.
		/// </summary>
		/// <param name="source">An <code>DetailSetting</code> object to be parsed.</param>
		public override void Parse(DetailSetting source)
		{
			if (source == null) 	throw new SDKLibraryArgumentNullException("source");
			// Only parts that are present in the source are applied, and absent parts keep their
			// current values. The server, function and browser fields must already hold objects,
			// since they are filled in place.
			if (source.Authentication != null) 
			{
				if (source.Authentication.AuthenticationOpenAPIProtocolSetting != null) 
				{
					if (source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting != null) 
					{
						m_PrimaryServer.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting);
					}
					if (source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting != null) 
					{
						m_SecondaryServer.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting);
					}
				}
				if (source.Authentication.AuthenticationFunction != null) 
				{
					m_Function.Parse(source.Authentication.AuthenticationFunction);

					// The counter sections are read only after AuthenticationFunction has been
					// parsed, because the UseCounterNotify and UseCounterLimit flags come from it.
					// If a flag is off, its section is ignored even when present. Function returns
					// the same object as m_Function.
					if (m_Function.UseCounterNotify && source.Authentication.CounterManagementSetting != null) 
					{
						Function.Parse(source.Authentication.CounterManagementSetting);
					}

					if (m_Function.UseCounterLimit && source.Authentication.CounterLimitSetting != null) 
					{
						Function.Parse(source.Authentication.CounterLimitSetting);
					}
				}
				if (source.Authentication.Screen != null) 
				{
					// The screen is replaced by a new object rather than updated, so any input
					// controls held before are dropped before the parsed controls are appended.
					m_AuthenticationScreen = PanelConvert.ToAuthenticationScreen(source.Authentication.Screen);
					if (source.Authentication.Langcode != null) 
					{
						// The language code must be a numeric string, because int.Parse throws on
						// anything else. A missing code defaults to Japanese.
						m_AuthenticationScreen.LangCode = (LangCode)(int.Parse(source.Authentication.Langcode));
					}
					else 
					{
						m_AuthenticationScreen.LangCode = LangCode.Japanese;
					}
					// Controls are added in source order, and only when both the list and its
					// Control collection are present.
					if (source.Authentication.AuthenticationControlList != null && source.Authentication.AuthenticationControlList.Control != null) 
					{
						foreach (Common.ControlNS.Control c in source.Authentication.AuthenticationControlList.Control)
						{
							m_AuthenticationScreen.InputControls.Add(PanelConvert.ToInputControl(c));
						}
					}
				}
				// BrowserInfo sits outside Authentication, but it is read only inside this block,
				// so it is ignored whenever Authentication is null.
				if(source.BrowserInfo != null)
				{
					m_Browser.Parse(source.BrowserInfo);
				}
				if(source.Authentication.ExtAuthDeviceReadData != null)
				{
					// OFFON treats only "2" as enabled. Therefore "1", any other text or a null
					// Enable all give false.
					m_CacheAuthenticationDeviceData = OAPConvert.OFFON(source.Authentication.ExtAuthDeviceReadData.Enable);
				}
			}
			if (source.ApplicationProxySetting != null)
			{
				// The proxy and hard key objects are created on demand, because some constructors
				// leave them null.
				if (m_ApplicationProxy == null) m_ApplicationProxy = new ApplicationProxySetting();
				m_ApplicationProxy.Parse(source.ApplicationProxySetting);
			}
			if (source.BrowserHardKeySetting != null)
			{
				if (m_BrowserHardKey == null) m_BrowserHardKey = new BrowserHardKeySetting();
				m_BrowserHardKey.Parse(source.BrowserHardKeySetting);
			}

		}
			
		/// <summary>
		/// Converts application settings value to schema type.
		/// </summary>
		/// <returns>An <code>DetailSetting</code> object.</returns>
		public override DetailSetting ToDetailSetting()
		{
			DetailSetting ds = new DetailSetting();
			ds = new DetailSetting();
			// Authentication, both server settings and both counter sections are always written,
			// whatever the UseCounter flags are. Parse reads the counter sections back only when
			// the matching flag is on.
			ds.Authentication = new Authentication();
			ds.Authentication.AuthenticationOpenAPIProtocolSetting = new AuthenticationOpenAPIProtocolSetting();
			ds.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting = m_PrimaryServer.ToPrimarySetting();
			ds.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting = m_SecondaryServer.ToSecondarySetting();

			ds.Authentication.AuthenticationFunction = m_Function.ToAuthenticationFunction();
			ds.Authentication.CounterManagementSetting = m_Function.ToCounterManagementSetting();
			ds.Authentication.CounterLimitSetting = m_Function.ToCounterLimitSetting();
			// The language is written as the enum's numeric value, for example a LangCode of 1
			// becomes "1". This matches what Parse reads back with int.Parse.
			ds.Authentication.Langcode = ((int)m_AuthenticationScreen.LangCode).ToString();
			ds.Authentication.AuthenticationControlList = new AuthenticationControlList();
			foreach (InputControl pc in m_AuthenticationScreen.InputControls)
			{
				ds.Authentication.AuthenticationControlList.Add(PanelConvert.ToControl(pc));
			}
			// The control states and the screen are both derived from the same
			// AuthenticationScreen, so both reflect its current InputControls.
			ds.Authentication.ControlStateList = PanelConvert.ToControlStateList(m_AuthenticationScreen);
			ds.Authentication.Screen = PanelConvert.ToScreen(m_AuthenticationScreen);
			ds.BrowserInfo = m_Browser.ToBrowserInfo();
			// When the proxy or hard key setting is null, that section stays unset in the result
			// instead of being written empty.
			if(m_ApplicationProxy != null)
			{
				ds.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
			}
			if(m_BrowserHardKey != null)
			{
				ds.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
			}
			// The cache flag is always written: true becomes "2" and false becomes "1".
			ds.Authentication.ExtAuthDeviceReadData = new ExtAuthDeviceReadData();
			ds.Authentication.ExtAuthDeviceReadData.Enable = OAPConvert.OFFON(m_CacheAuthenticationDeviceData);
			return ds;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Primary settings for accout server.
		/// </summary>
		public AuthServerSetting PrimaryServer 
		{
			set 
			{
				m_PrimaryServer = value;
			}
			get 
			{
				return m_PrimaryServer;
			}
		}
		/// <summary>
		/// Secondary settings for accout server.
		/// </summary>
		public AuthServerSetting SecondaryServer 
		{
			set 
			{
				m_SecondaryServer = value;
			}
			get 
			{
				return m_SecondaryServer;
			}
		}
		/// <summary>
		/// Function setting.
		/// </summary>
		public AuthBrowserFunctionSetting Function 
		{
			// Parse fills whatever object this property holds. Assigning a new object here
			// redirects later parsing to it, and assigning null makes Parse and ToDetailSetting
			// fail.
			set 
			{
				m_Function = value;
			}
			get 
			{
				return m_Function;
			}
		}
		/// <summary>
		/// Background Screen setting.
		/// </summary>
		public AuthenticationScreen AuthenticationScreen 
		{
			set 
			{
				m_AuthenticationScreen = value;
			}
			get 
			{
				return m_AuthenticationScreen;
			}
		}
		/// <summary>
		/// Browser information.
		/// </summary>
		public AuthBrowserInfoSetting Browser 
		{
			set 
			{
				m_Browser = value;
			}
			get 
			{
				return m_Browser;
			}
		}
		/// <summary>
		/// This method allows you to set Browser Certificate Registration item.
		/// </summary>
		public BrowserCertificateRegistrationItem BrowserCertificate 
		{
  
			get 
			{
				return m_BrowserCertificate;
			}
  
			set 
			{
				m_BrowserCertificate = value;
			}
		}
		/// <summary>
		/// This method allows you to set Application Proxy Settings.
		/// </summary>
		public ApplicationProxySetting ApplicationProxy 
		{
  
			get 
			{
				return m_ApplicationProxy;
			}
  
			// Setting this to null makes ToDetailSetting leave out the proxy section. A later
			// Parse that finds a proxy section creates a new object.
			set 
			{
				m_ApplicationProxy = value;
			}
		}
		/// <summary>
		/// Cache Authentication DeviceData or not.
		/// </summary>
		public bool CacheAuthenticationDeviceData
		{
			// This flag is written as ExtAuthDeviceReadData.Enable and is read back from it by
			// Parse.
			set 
			{
				m_CacheAuthenticationDeviceData = value;
			}
			get 
			{
				return m_CacheAuthenticationDeviceData;
			}
		}

		/// <summary>
		/// This method allows you to set BrowserHardKey Settings.
		/// </summary>
		public BrowserHardKeySetting BrowserHardKey 
		{
  
			get 
			{
				return m_BrowserHardKey;
			}
  
			// Setting this to null makes ToDetailSetting leave out the hard key section. A later
			// Parse that finds a hard key section creates a new object.
			set 
			{
				m_BrowserHardKey = value;
			}
		}
		#endregion


	}
}
