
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
		Undefined = -1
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
