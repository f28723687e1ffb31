using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Shortcut Setting of AddressSetting.
	/// </summary>
	public enum AddressSettingShortcutType
	{
		/// <summary>Address setting</summary>
		AddressSetting = 1,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Type of the network address of the destination of the file transfer function.
	/// </summary>
	public enum AddressType
	{
		/// <summary>IPv4 address</summary>
		IPv4 = 1,
		/// <summary>IPv6 address</summary>
		IPv6 = 2,
		/// <summary>HostName</summary>
		HostName = 3,
		/// <summary>Undefined value</summary>
		Undefined = -1
	}

	/// <summary>
	/// Method that registers the application to the device.
	/// </summary>
	public enum ApplicationRegistrationType
	{
		/// <summary>Automatic registration</summary>
		Automatic = 1,
		/// <summary>Overwriting registration</summary>
		OverWrite = 2,
		/// <summary>Number of registration destination specification</summary>
		NumberSpecified = 3
	}

	/// <summary>
	/// It assigns the operation that is used when a browser hard button is pressed.
	/// </summary>
	public enum BrowserHardKeyOperationType
	{
		/// <summary>Return the preceding screen[assign when PreviousOperation is defined]</summary>
		PreviousOperation = 1,
		/// <summary>Display the specified URL screen.[assign when PreviousOperation is defined.]</summary>
		ContentsOperation
	}

	/// <summary>
	/// Type of certificate.
	/// </summary>
	public enum CertificateType
	{
		/// <summary>Root certificate</summary>
		RootCertificate = 1,
		/// <summary>CA certificate </summary>
		CACertificate,
		/// <summary>Client certificate</summary>
		ClientCertificate,
		/// <summary>Private certificate</summary>
		PrivateCertificate,
		// the certificate SetBrowserCertificateRequest sends without a password (a number of this repository's own)
		WindowMessageCertificate = 5
	}

	/// <summary>
	/// Represents a method to handle the Application_ConnectionResultInfoNotification event with arguments and does not return a value.
	/// </summary>
	/// <param name="sender">ApplicationProvider that triggered the event</param>
	/// <param name="e">Argument of the event.<see cref="ConnectionResultInfoNotificationEventArgs"/></param>
	public delegate void ConnectionResultInfoNotificationReportEventHandler(object sender, ConnectionResultInfoNotificationEventArgs e);

	/// <summary>
	/// It assigns the setting decision of cookie use.
	/// </summary>
	public enum CookieType
	{
		/// <summary>Enabled</summary>
		Enable = 1,
		/// <summary>Disabled</summary>
		Disable,
		/// <summary>Confirmation</summary>
		Prompt,
		/// <summary>Use the MFP setting value</summary>
		UseMFPSetting
	}

	/// <summary>
	/// Shortcut Setting of Copy function.
	/// </summary>
	public enum CopyFunctionShortcutType
	{
		/// <summary>Color</summary>
		Color = 1,
		/// <summary>Paper</summary>
		Paper = 2,
		/// <summary>Zoom</summary>
		Zoom = 3,
		/// <summary>Depulex & Combine</summary>
		DepulexAndCombine = 4,
		/// <summary>Finishing</summary>
		Finishing = 5,
		/// <summary>Black density adjustment</summary>
		Density = 6,
		/// <summary>Image quality adjustment</summary>
		OriginalImageQuality = 7,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Timing specification method for counter reset.
	/// </summary>
	public enum CounterNotifyTimingType
	{
		/// <summary>It sets the value of the counter in which the function was used from login until log out to 0.</summary>
		Logout = 1,
		/// <summary>It sets the value of the counter in which the function was used in one job to 0.</summary>
		JobComplete = 2
	}

	/// <summary>
	/// Setting item
	/// </summary>
	public enum DeviceSettingType
	{
		/// <summary>Log out</summary>
		Logout = 1,
		/// <summary>Screen saver</summary>
		ScreenSaver,
		/// <summary>Default Panel</summary>
		DefaultPanel,
		/// <summary>Browser hard keys</summary>
		Browser,
		/// <summary>Job log</summary>
		JobLog,
		/// <summary>Fax flash memory</summary>
		Fax,
		/// <summary>Scan preview function</summary>
		ScanPreview,
		/// <summary>Print without authentication</summary>
		PrintWithoutAuth,
		/// <summary>Disable function by counter</summary>
		FunctionLimitation,
		/// <summary>Cache function</summary>
		CacheFunction,
		/// <summary>Server downtime command tally limit</summary>
		ServerDownCounterLimit,
		/// <summary>Single sign-on</summary>
		SingleSignOn,
		/// <summary>Mobile print function</summary>
		UbiquitousPrintFunctionSetting,
		/// <summary>Free job mode</summary>
		FreeJobSetting,
		/// <summary>Scan to Home function</summary>
		ScanToHomeSetting = 16,
		/// <summary>Administrator special login mode</summary>
		AdminPrivilegeLoginSetting,
		/// <summary>Simple authentication</summary>
		SimpleAuthenticationSetting,
	}

	/// <summary>
	/// Display amount type.
	/// </summary>
	public enum DisplayBalanceType
	{
		/// <summary>Rental</summary>
		Rental = 1,
		/// <summary>Remaining amount</summary>
		Remaining = 2
	}

	/// <summary>
	/// Shortcut Setting of ECO function.
	/// </summary>
	public enum EcoFunctionShortcutType
	{
		/// <summary>ECO Print</summary>
		EcoSetting = 1,
		/// <summary>1-sided copy → 2-sided copy</summary>
		EcoCopy = 2,
		/// <summary>ECO Index Copy</summary>
		EcoIndex = 3,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Final connection result of external server from MFP.
	/// </summary>
	public enum FinalConnectionServerResult
	{
		/// <summary>Communication Success</summary>
		CommunicationSuccess = 1,
		/// <summary>Response Error</summary>
		ResponseError = 2,
		/// <summary>HTTP StatusCode</summary>
		HTTPStatusCode = 3,
		/// <summary>Internal content access notification</summary>
		InternalContentAccessNotification = 4,
		/// <summary>TimeOut Error</summary>
		TimeOutError = 5,
		/// <summary>Trigger application interrupt</summary>
		TriggerApplicationInterrupt = 6,
		/// <summary>No destination information interrupt</summary>
		NoDestinationInformationInterrupt = 7,
		/// <summary>Miscellaneous Errors</summary>
		OtherError = 8,
		/// <summary>Default value (Undefined)</summary>
		Undefined = -1
	}

	/// <summary>
	/// The parties of the final connection server from MFP.
	/// </summary>
	public enum FinalConnectionServerType
	{
		/// <summary>Application Server</summary>
		ApplicationServer = 1,
		/// <summary>JobStatus notification destination server</summary>
		JobStatusNotificationServer = 2,
		/// <summary>Content server</summary>
		WebContentServer = 3,
		/// <summary>Proxy server</summary>
		ProxyServer = 4,
		/// <summary>Destination not found</summary>
		WithoutDestinationServer = 5,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Operation Specification at the time of FullStatus.
	/// </summary>
	public enum FullSettingOperation
	{
		/// <summary>Discard last Log</summary>
		OverwriteLog = 1,
		/// <summary>Job Prohibited</summary>
		ProhibitJob
	}

	/// <summary>
	/// Shortcut Setting of Function.
	/// </summary>
	public enum FunctionShortcutType
	{
		/// <summary>Copy function</summary>
		Copy = 1,
		/// <summary>Scan / Fax function</summary>
		ScanFax,
		/// <summary>Box</summary>
		Box,
		/// <summary>Image panel function</summary>
		ImagePanel,
		/// <summary>Web browser function</summary>
		WebBrowser,
		/// <summary>Panel link-scan function</summary>
		PanelLinkScan,
		/// <summary>Fax function</summary>
		Fax,
		/// <summary>Mobile print function</summary>
		UbiquitousPrint,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// IconType for the button group
	/// </summary>
	public enum IconType
	{
		/// <summary>Application Logo</summary>
		ApplicationLogo = 1,
		/// <summary>Common</summary>
		Common,
		/// <summary>ApplicationList</summary>
		ApplicationList,
		/// <summary>Group</summary>
		Group
	}

	/// <summary>
	/// restrict operational conditions.
	/// </summary>
	public enum LimitType
	{
		/// <summary>Not illicit</summary>
		None,
		/// <summary>Limit number of tally</summary>
		Counter,
		/// <summary>Limit available balance by using credit</summary>
		Credit,
		// the name AuthenticationApplicationInfo reads "no limit" under
		Disabled = None
	}

	/// <summary>
	/// Indicates the specifying method.
	/// </summary>
	public enum Mode
	{
		/// <summary>Specifies the scan-to function.</summary>
		Scan = 1,
		/// <summary>Specifies the Box.</summary>
		Box = 2
	}

	/// <summary>
	/// Designation method for display of control button.
	/// </summary>
	public enum PanelButtonType
	{
		/// <summary>Displays the MFP name [for ApplicationList].</summary>
		ApplicationListName = 1,
		/// <summary>Displays the group name registered by Open API applications.
		/// When it displays on the top screen is displayed a default character string "Application group setting."</summary>
		GroupSetting = 2
	}

	/// <summary>
	/// Long side value of the paper size setting value (inch) (Do not publish)
	/// </summary>
	enum PaperLongestEdgeInInch
	{
		/// <summary>Custom size</summary>
		Custom = 1,
		/// <summary>Not designated [if CustomSizeValueMLS is designated, it is assumed for its long side]</summary>
		NotSpecified = 2,
		/// <summary>A3</summary>
		A3 = 1654,
		/// <summary>A4</summary>
		A4 = 1170,
		/// <summary>A5</summary>
		A5 = 827,
		/// <summary>A6 / JP envelope Kei / JP Postcard</summary>
		A6_JpEnvelopeYouNo3_JpPostcard = 583,
		/// <summary>B4 JIS</summary>
		B4Jis = 1434,
		/// <summary>B5 JIS</summary>
		B5Jis = 1012,
		/// <summary>B6 JIS</summary>
		B6Jis = 717,
		/// <summary>B4 ISO</summary>
		B4Iso = 1390,
		/// <summary>B5 ISO</summary>
		B5Iso = 985,
		/// <summary>B6 ISO / JP envelope Kei number 1</summary>
		B6Iso_JpEnvelopeYouNo1 = 693,
		/// <summary>C5</summary>
		C5 = 902,
		/// <summary>Foolscap4</summary>
		Foolscap4 = 1300,
		/// <summary>Super B</summary>
		SuperB = 1900,
		/// <summary>Arch B</summary>
		ArchB = 1800,
		/// <summary>Ledger / Tabloid</summary>
		LedgerTabloid = 1700,
		/// <summary>Computer form</summary>
		ComputerForm = 1500,
		/// <summary>Std 10 x 14 / Legal</summary>
		Std10x14_Legal = 1400,
		/// <summary>Folio</summary>
		Foolscap = 1350,
		/// <summary>Foolscap2 / Foolscap3 / F4</summary>
		Foolscap2_Foolscap3_F4 = 1300,
		/// <summary>Letter</summary>
		Letter = 1100,
		/// <summary>F4 Plus</summary>
		F4Plus = 1325,
		/// <summary>Goferment letter / Executive</summary>
		GovermentLetter_Executive = 1050,
		/// <summary>UK quarto</summary>
		UKQuarter = 1000,
		/// <summary>Statement</summary>
		Statement = 850,
		/// <summary>Prc 8K </summary>
		Prc8K = 1536,
		/// <summary>PrcK 16 </summary>
		Prc16K = 1063,
		/// <summary>RA3</summary>
		RA3 = 1693,
		/// <summary>SRA3</summary>
		SRA3 = 1772,
		/// <summary>JP envelope Chou number 3 / JP envelope 3 you number 4</summary>
		JpEnvelopeChouNo3_JpEnvelope3YouNo4 = 926,
		/// <summary>Japanese envelope chou number 4</summary>
		JapaneseEnvelopeChouNumber4 = 808,
		/// <summary>Japanese envelope kaku number 1</summary>
		JapaneseEnvelopeKakuNumber1 = 1504,
		/// <summary>Japanese envelope kaku number 2</summary>
		JapaneseEnvelopeKakuNumber2 = 1308,
		/// <summary>Japanese envelope kaku number 3</summary>
		JapaneseEnvelopeKakuNumber3 = 1091,
		/// <summary>Japanese envelope kaku number 20</summary>
		JapaneseEnvelopeKakuNumber20 = 1276,
		/// <summary>Japanese envelope you number 2</summary>
		JapaneseEnvelopeYouNumber2 = 638,
		/// <summary>Japanese envelope you number 6</summary>
		JapaneseEnvelopeYouNumber6 = 749,
		/// <summary>Designated long size</summary>
		DesignatedLongSize = 867,
		/// <summary>Monarch envelope</summary>
		MonarchEnvelope = 750,
		/// <summary>Commercial 10</summary>
		Commercial10 = 950,
		/// <summary>Personal envelope</summary>
		PersonalEnvelope = 650,
		/// <summary>Hagaki ¥n /Postcard</summary>
		Postcard = 600
	}

	/// <summary>
	/// Paper size specification value (millimeters) of the long side (not disclosed)
	/// </summary>
	enum PaperLongestEdgeInMilliMeter
	{
		/// <summary>Custom size</summary>
		Custom = 1,
		/// <summary>Not designated [if CustomSizeValueMLS is designated, it is assumed for its long side]</summary>
		NotSpecified = 2,
		/// <summary>A3</summary>
		A3 = 420,
		/// <summary>A4</summary>
		A4 = 297,
		/// <summary>A5</summary>
		A5 = 210,
		/// <summary>A6 / JP envelope Kei / JP Postcard</summary>
		A6_JpEnvelopeYouNo3_JpPostcard = 148,
		/// <summary>B4 JIS</summary>
		B4Jis = 364,
		/// <summary>B5 JIS</summary>
		B5Jis = 257,
		/// <summary>B6 JIS</summary>
		B6Jis = 182,
		/// <summary>B4 ISO</summary>
		B4Iso = 353,
		/// <summary>B5 ISO</summary>
		B5Iso = 250,
		/// <summary>B6 ISO / JP envelope Kei number 1</summary>
		B6Iso_JpEnvelopeYouNo1 = 176,
		/// <summary>C5</summary>
		C5 = 229,
		/// <summary>Foolscap4</summary>
		Foolscap4 = 330,
		/// <summary>Super B</summary>
		SuperB = 483,
		/// <summary>Arch B</summary>
		ArchB = 458,
		/// <summary>Ledger / Tabloid</summary>
		LedgerTabloid = 432,
		/// <summary>Computer form</summary>
		ComputerForm = 381,
		/// <summary>Std 10 x 14 / Legal</summary>
		Std10x14_Legal = 356,
		/// <summary>Folio</summary>
		Foolscap = 343,
		/// <summary>Foolscap2 / Foolscap3 / F4</summary>
		Foolscap2_Foolscap3_F4 = 331,
		/// <summary>Letter</summary>
		Letter = 280,
		/// <summary>F4 Plus</summary>
		F4Plus = 337,
		/// <summary>Goferment letter / Executive</summary>
		GovermentLetter_Executive = 267,
		/// <summary>UK quarto</summary>
		UKQuarter = 254,
		/// <summary>Statement</summary>
		Statement = 216,
		/// <summary>Prc 8K </summary>
		Prc8K = 390,
		/// <summary>PrcK 16 </summary>
		Prc16K = 270,
		/// <summary>RA3</summary>
		RA3 = 430,
		/// <summary>SRA3</summary>
		SRA3 = 450,
		/// <summary>JP envelope Chou number 3 / JP envelope 3 you number 4</summary>
		JpEnvelopeChouNo3_JpEnvelope3YouNo4 = 235,
		/// <summary>Japanese envelope chou number 4</summary>
		JapaneseEnvelopeChouNumber4 = 205,
		/// <summary>Japanese envelope kaku number 1</summary>
		JapaneseEnvelopeKakuNumber1 = 382,
		/// <summary>Japanese envelope kaku number 2</summary>
		JapaneseEnvelopeKakuNumber2 = 332,
		/// <summary>Japanese envelope kaku number 3</summary>
		JapaneseEnvelopeKakuNumber3 = 277,
		/// <summary>Japanese envelope kaku number 20</summary>
		JapaneseEnvelopeKakuNumber20 = 324,
		/// <summary>Japanese envelope you number 2</summary>
		JapaneseEnvelopeYouNumber2 = 162,
		/// <summary>Japanese envelope you number 6</summary>
		JapaneseEnvelopeYouNumber6 = 190,
		/// <summary>Designated long size</summary>
		DesignatedLongSize = 220,
		/// <summary>Monarch envelope</summary>
		MonarchEnvelope = 191,
		/// <summary>Commercial 10</summary>
		Commercial10 = 242,
		/// <summary>Personal envelope</summary>
		PersonalEnvelope = 166,
		/// <summary>Hagaki ¥n /Postcard</summary>
		Postcard = 153
	}

	/// <summary>
	/// Paper size specification method.
	/// </summary>
	public enum PaperSizeType
	{
		/// <summary>Custom size</summary>
		Custom = 1,
		/// <summary>Not designated [if CustomSizeValueMLS is designated, it is assumed for its long side]</summary>
		NotSpecified,
		/// <summary>A3</summary>
		A3 = 259,
		/// <summary>A4</summary>
		A4 = 260,
		/// <summary>A5</summary>
		A5 = 261,
		/// <summary>A6 / JP envelope Kei / JP Postcard</summary>
		A6_JpEnvelopeYouNo3_JpPostcard = 262,
		/// <summary>B4 JIS</summary>
		B4Jis = 516,
		/// <summary>B5 JIS</summary>
		B5Jis = 517,
		/// <summary>B6 JIS</summary>
		B6Jis = 518,
		/// <summary>B4 ISO</summary>
		B4Iso = 772,
		/// <summary>B5 ISO</summary>
		B5Iso = 773,
		/// <summary>B6 ISO / JP envelope Kei number 1</summary>
		B6Iso_JpEnvelopeYouNo1 = 774,
		/// <summary>C5</summary>
		C5 = 1029,
		/// <summary>Foolscap4</summary>
		Foolscap4 = 1285,
		/// <summary>Super B</summary>
		SuperB = 1539,
		/// <summary>Arch B</summary>
		ArchB = 1540,
		/// <summary>Ledger / Tabloid</summary>
		LedgerTabloid = 1541,
		/// <summary>Computer form</summary>
		ComputerForm = 1542,
		/// <summary>Std 10 x 14 / Legal</summary>
		Std10x14_Legal = 1545,
		/// <summary>Folio</summary>
		Foolscap = 1548,
		/// <summary>Foolscap2 / Foolscap3 / F4</summary>
		Foolscap2_Foolscap3_F4 = 1549,
		/// <summary>Letter</summary>
		Letter = 1551,
		/// <summary>F4 Plus</summary>
		F4Plus = 1554,
		/// <summary>Goferment letter / Executive</summary>
		GovermentLetter_Executive = 1557,
		/// <summary>UK quarto</summary>
		UKQuarter = 1558,
		/// <summary>Statement</summary>
		Statement = 1560,
		/// <summary>Prc 8K </summary>
		Prc8K = 2051,
		/// <summary>PrcK 16 </summary>
		Prc16K = 2052,
		/// <summary>RA3</summary>
		RA3 = 2307,
		/// <summary>SRA3</summary>
		SRA3 = 2323,
		/// <summary>JP envelope Chou number 3 / JP envelope 3 you number 4</summary>
		JpEnvelopeChouNo3_JpEnvelope3YouNo4 = 2562,
		/// <summary>Japanese envelope chou number 4</summary>
		JapaneseEnvelopeChouNumber4 = 2564,
		/// <summary>Japanese envelope kaku number 1</summary>
		JapaneseEnvelopeKakuNumber1 = 2596,
		/// <summary>Japanese envelope kaku number 2</summary>
		JapaneseEnvelopeKakuNumber2 = 2578,
		/// <summary>Japanese envelope kaku number 3</summary>
		JapaneseEnvelopeKakuNumber3 = 2580,
		/// <summary>Japanese envelope kaku number 20</summary>
		JapaneseEnvelopeKakuNumber20 = 2579,
		/// <summary>Japanese envelope you number 2</summary>
		JapaneseEnvelopeYouNumber2 = 2593,
		/// <summary>Japanese envelope you number 6</summary>
		JapaneseEnvelopeYouNumber6 = 2595,
		/// <summary>Designated long size</summary>
		DesignatedLongSize = 2826,
		/// <summary>Monarch envelope</summary>
		MonarchEnvelope = 3073,
		/// <summary>Commercial 10</summary>
		Commercial10 = 3074,
		/// <summary>Personal envelope</summary>
		PersonalEnvelope = 3121,
		/// <summary>Hagaki ¥n /Postcard</summary>
		Postcard = 3602
	}

	/// <summary>
	/// The unit of the paper size specification
	/// </summary>
	public enum PaperSizeUnitType
	{
		/// <summary>Inch specification</summary>
		Inch = 1,
		/// <summary>Millimeter specification</summary>
		mm
	}

	/// <summary>
	/// It sets up the display to be used for a screen sequence of copy and FAX/SCAN.
	/// </summary>
	public enum PreviewDisplayType
	{
		/// <summary>Not displayed</summary>
		NotDisplay = 1,
		/// <summary>Display when pressed</summary>
		Display,
		/// <summary>Always display</summary>
		AlwaysDisplay
	}

	/// <summary>
	/// Print protocol type for the ubiquitous-function.
	/// </summary>
	public enum PrintProtocolType
	{
		/// <summary>RAW port</summary>
		RAWPort = 1,
		/// <summary>Internet Printing Protocol</summary>
		IPP,
		/// <summary>Undefined value</summary>
		Undefined = -1
	}

	/// <summary>
	/// It selects whether it charges per time or destination for scanning.
	/// </summary>
	public enum ScanChargeType
	{
		/// <summary>Per time</summary>
		SessionWise = 1,
		/// <summary>Every destination</summary>
		DestinationWise = 2
	}

	/// <summary>
	/// Shortcut Setting of ScanFax function.
	/// </summary>
	public enum ScanFaxFunctionShortcutType
	{
		/// <summary>Scan Setup</summary>
		ScanSetting = 1,
		/// <summary>Original Setting</summary>
		OriginalSetting,
		/// <summary>Communication Setting</summary>
		CommunicationSetting,
		/// <summary>Both sides / Single side specification</summary>
		SimplexDuplex,
		/// <summary>Resolution</summary>
		Resolution,
		/// <summary>Color mode</summary>
		ColorMode,
		/// <summary>File format</summary>
		FileType,
		/// <summary>Scan size</summary>
		ScanSize,
		/// <summary>File name</summary>
		DocumentName,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Select the function that you want to make a shot cut from the security settings.
	/// </summary>
	public enum SecuritySettingShortCutType
	{
		/// <summary>Simple security settings</summary>
		SimpleSecurity = 1,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Setting destination of AddressType.
	/// </summary>
	public enum ServerAddressType
	{
		/// <summary>Primary destination</summary>
		PrimaryDestination = 1,
		/// <summary>Secondary destination</summary>
		SecondaryDestination = 2,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Shortcut Setting of ScanFaxFunction.
	/// </summary>
	public enum ShortCutScanFaxFunctionType
	{
		/// <summary>Scan settings</summary>
		ScanSettings = 1,
		/// <summary>Original settings</summary>
		OriginalSettings,
		/// <summary>Communication settings</summary>
		CommunicationSettings
	}

	/// <summary>
	/// Icon image displayed on the side.
	/// </summary>
	public enum ShortcutIconType
	{
		/// <summary>No icon</summary>
		None = 1,
		/// <summary>icon 1</summary>
		Icon1,
		/// <summary>icon 2</summary>
		Icon2,
		/// <summary>icon 3</summary>
		Icon3,
		/// <summary>icon 4</summary>
		Icon4,
		/// <summary>icon 5</summary>
		Icon5,
		/// <summary>icon 6</summary>
		Icon6,
		/// <summary>icon 7</summary>
		Icon7,
		/// <summary>icon 8</summary>
		Icon8,
		/// <summary>icon 9</summary>
		Icon9,
		/// <summary>icon 10</summary>
		Icon10,
		/// <summary>icon 11</summary>
		Icon11,
		/// <summary>icon 12</summary>
		Icon12,
		/// <summary>icon 13</summary>
		Icon13,
		/// <summary>icon 14</summary>
		Icon14,
		/// <summary>icon 15</summary>
		Icon15,
		/// <summary>icon 16</summary>
		Icon16,
		/// <summary>icon 17</summary>
		Icon17,
		/// <summary>icon 18</summary>
		Icon18,
		/// <summary>icon 19</summary>
		Icon19,
		/// <summary>icon 20</summary>
		Icon20,
		/// <summary>icon 21</summary>
		Icon21,
		/// <summary>icon 22</summary>
		Icon22,
		/// <summary>icon 23</summary>
		Icon23,
		/// <summary>icon 24</summary>
		Icon24,
		/// <summary>icon 25</summary>
		Icon25,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Type of shortcut.
	/// </summary>
	public enum ShortcutType
	{
		/// <summary>None</summary>
		None = 1,
		/// <summary>Function</summary>
		Function,
		/// <summary>Copy function</summary>
		CopyFunction,
		/// <summary>ScanFax function</summary>
		ScanFaxFunction,
		/// <summary>Copy program</summary>
		CopyProgram,
		/// <summary>Scan / FAX program</summary>
		ScanFaxProgram,
		/// <summary>OpenAPI application</summary>
		OpenAPIApplication,
		/// <summary>External application button</summary>
		ExternalAppsButton,
		/// <summary>System Box</summary>
		SystemBox,
		/// <summary>Group No.</summary>
		GroupNo,
		/// <summary>Different general settings</summary>
		UniversalSetting,
		/// <summary>Security configuration</summary>
		SecuritySetting,
		/// <summary>ユーザー構成</summary>
		UserConfiguration,
		/// <summary>Widget function</summary>
		WidgetFunction,
		/// <summary>ECO function</summary>
		EcoFunction,
		/// <summary>Controller Menu</summary>
		ControllerMenu,
		/// <summary>For Address Setting</summary>
		AddressSetting,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Notification timing of special user counter.
	/// </summary>
	public enum SpecialUserCounterNotificationType
	{
		/// <summary>Total</summary>
		Cumulative = 1,
		/// <summary>Every time Job</summary>
		EachJob
	}

	/// <summary>
	/// Special User ID used.
	/// </summary>
	public enum SpecialUserType
	{
		/// <summary>Public user or administrator</summary>
		PublicOrAdmin = 1,
		/// <summary>Box Administrator</summary>
		BoxAdmin
	}

	/// <summary>
	/// Type of system box shortcut.
	/// </summary>
	public enum SystemBoxShortcutType
	{
		/// <summary>Security document</summary>
		SecurityDocument = 1,
		/// <summary>Forced save receipt document</summary>
		ForcibleMemoryReceive,
		/// <summary>Authentication Print</summary>
		AuthenticationPrint,
		/// <summary>Bulletin board</summary>
		NoticeBoard,
		/// <summary>Relay box</summary>
		PollingSend,
		/// <summary>Filing box No</summary>
		FilingNumber,
		/// <summary>Resend</summary>
		Resend,
		/// <summary>Password PDF</summary>
		PasswordEncryptionPDF,
		/// <summary>External memory</summary>
		ExternalMemory,
		/// <summary>Mobile Phone</summary>
		MobilePhone,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// The parties of the connection server. 
	/// </summary>
	public enum TargetServerType
	{
		/// <summary>Application Server</summary>
		ApplicationServer = 1,
		/// <summary>JobStatus notification destination server</summary>
		JobStatusNotificationServer,
		/// <summary>Content server</summary>
		WebContentsServer,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Shortcut Setting of UniversalSetting.
	/// </summary>
	public enum UniversalSettingShortCutType
	{
		/// <summary>Sound Setting</summary>
		SoundSetting = 1,
		/// <summary>Undefined</summary>
		Undefined = -1
	}

	/// <summary>
	/// Select the function that you want to make a shortcut from the device settings.
	/// </summary>
	public enum UserConfigurationShortCutType
	{
		/// <summary>QRCodeDisplay</summary>
		QRCodeDisplay = 1,
		/// <summary>Undefined</summary>
		Undefined = -1

	}

	/// <summary>
	/// Shortcut Setting of WidgetFunction.
	/// </summary>
	public enum WidgetFunctionShortcutType
	{
		/// <summary>Widget settings</summary>
		WidgetSetting = 1,
		/// <summary>Undefined</summary>
		Undefined = -1
	}
}
