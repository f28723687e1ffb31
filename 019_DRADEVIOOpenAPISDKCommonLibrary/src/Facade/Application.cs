
#region Application

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// Values are explicit, so OtherA at 200 and Link at 13 keep their numbers in any order.
	/// Enum.GetValues sorts by unsigned value, so Link comes before OtherA and Undefined (-1) comes
	/// last.
	/// </summary>
	public enum ApplicationType
	{
		ScanTypeD = 1,
		ScanTypeS = 2,
		PullPrint = 3,
		JobManagement = 4,
		Authentication = 5,
		Setup = 6,
		AuthenticationBrowser = 7,
		ScanBrowser = 8,
		PullPrintBrowser = 9,
		ScreenSaver = 10,
		BrowserLauncher = 11,
		GeneralBrowser = 12,
        OtherA = 200,
        Link = 13,
		Undefined = -1,
		// the names the printer setup library (022) reads these values under (the kinds of a registered application)
		AUTHENTICATION = Authentication,
		BROWSER_WITH_AUTH = AuthenticationBrowser,
		SCAN_TYPE_CLIENT = ScanTypeD,
		SCAN_TYPE_SERVER = ScanTypeS,
		RDS = PullPrint,
		COUNTER_LIMITATION = JobManagement,
		JOB_LOG = JobManagement,
		RDS_WST = ScanBrowser,
		RDS_WST_WITH_AUTH = PullPrintBrowser,
		SCREEN_SAVER = ScreenSaver,
		BROWSER_LAUNCHER = BrowserLauncher,
		GENERAL_BROWSER = GeneralBrowser,
		OTHER_A = OtherA,
		SETUP = Setup,
		SetupApplication = Setup,
		AuthenticationApplicationVendor = Authentication,
		AuthenticationApplicationBrowser = AuthenticationBrowser,
		BrowserScreenApplication = AuthenticationBrowser,
		ScanTypeApplicationD = ScanTypeD,
		ScanTypeApplicationS = ScanTypeS,
		ScanTypeApplicationBrowser = ScanBrowser,
		PullPrintApplication = PullPrint,
		PullPrintApplicationBrowser = PullPrintBrowser,
		PullPrintBrowserApplication = PullPrintBrowser,
		JobManagementApplication = JobManagement,
		ScreenSaverApplication = ScreenSaver,
		BrowserApplication = GeneralBrowser,
		// the client kinds the printer setup library (022) sends and checks: each Facade request starts with KIP and checks
		// its own kind, and hands on to SetupClient, which takes Others alone and picks versions carrying Setup; so they
		// are all the setup application's number
		Others = Setup,
		SetupCardAuth = Setup,
		OpenAPI = Setup,
		AuthenticationApp = Setup,
		KIP = Setup,
		App_DeviceSettingChangeApplicationService = Setup,
		PlatformService = Setup,
		Fax = Setup,
		DSSetup = Setup,
		SMART_surveyor = Setup,
		AUTH_PLUGIN_API = Setup,
		// application kinds (numbers of this repository's own, after Link)
		ScanToPC = 25,
		StoreInAdvancedBox = 26,
		StoreInAdvancedBoxForUA = 27,
		StandardDeployForUA = 28,
		ExtendedDeployForUA = 29,
		ApplicationDeployForUA = 30,
		BasicQuickPanelUA = 31,
		GreenLampScanToE_CabinetForUA = 32,
		SetupServer = 33
	}
}

#endregion

#region ApplicationAuthenticationInfo

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// No member is 0, so default(ApplicationAuthenticationType) names no type.
    /// </summary>
    public enum ApplicationAuthenticationType
    {
        Silent = 1,
        None = 2,
        Custom = 3
    }
}

#endregion
