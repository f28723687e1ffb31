using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF
{
	/// <summary>
	/// Application settings.
	/// </summary>
	namespace ApplicationSettingNS
	{
		/// <summary>
		/// Authentication method of application function.
		/// </summary>
		public enum ApplicationAuthenticationType
		{
			/// <summary>Automatic login authentication</summary>
			Silent = 1,
			/// <summary>Do not authenticate</summary>
			None,
			/// <summary>Custom authentication</summary>
			Custom
		}

		/// <summary>
		/// Indicates the type of application function.
		/// </summary>
		public enum ApplicationType
		{
			/// <summary>Undefined</summary>
			Undefine = 0,
			/// <summary>Scan to batten </summary>
			ScanTypeD,
			/// <summary>Quick scan to batten</summary>
			ScanTypeS,
			/// <summary>Print from Box</summary>
			PullPrint,
			/// <summary>Job function management</summary>
			JobManagement,
			/// <summary>You logged in batten application</summary>
			Authentication,
			/// <summary>Device setting file update</summary>
			Setup,
			/// <summary>Authenticate Web browser</summary>
			AuthenticationBrowser,
			/// <summary>The Web browser which has a scan-to button</summary>
			ScanBrowser,
			/// <summary>Print from Box Web browser</summary>
			PullPrintBrowser,
			/// <summary>Screen saver</summary>
			ScreenSaver,
			/// <summary>Web browser starter</summary>
			BrowserLauncher,
			/// <summary>Ordinary Web browser</summary>
			GeneralBrowser,
			/// <summary>Bookmark</summary>
			Link,
			/// <summary>Other application</summary>
			OtherA = 200
		}

		/// <summary>
		/// Function version of authenticated web browser.
		/// </summary>
		public enum AuthBrowserFunctionVersionType
		{
			/// <summary>Undefined</summary>
			Undefine = 0,
			/// <summary>AuthBrowser1.0</summary>
			v1_0,
			/// <summary>AuthBrowser1.1</summary>
			v1_1,
			/// <summary>AuthBrowser1.5</summary>
			v1_5,
			/// <summary>AuthBrowser3.5</summary>
			v3_5,
			/// <summary>AuthBrowser3.6</summary>
			v3_6,
			/// <summary>AuthBrowser3.7</summary>
			v3_7,
			/// <summary>AuthBrowser4.0</summary>
			v4_0,
			/// <summary>AuthBrowser4.1</summary>
			v4_1,
			/// <summary>AuthBrowser4.2</summary>
			v4_2,
			/// <summary>AuthBrowser4.5</summary>
			v4_5,
			/// <summary>AuthBrowser4.7</summary>
			v4_7,
			/// <summary>AuthBrowser4.8</summary>
			v4_8,
			/// <summary>AuthBrowser4.9</summary>
			v4_9,
			/// <summary>AuthBrowser4.10</summary>
			v4_10,
			/// <summary>AuthBrowser4.12</summary>
			v4_12
		}

		/// <summary>
		/// Function version of authentication application.
		/// </summary>
		public enum AuthFunctionVersionType
		{
			/// <summary>Undefined</summary>
			Undefine = 0,
			/// <summary>Authentication1.0</summary>
			v1_0,
			/// <summary>Authentication1.1</summary>
			v1_1,
			/// <summary>Authentication2.0</summary>
			v2_0,
			/// <summary>Authentication2.1</summary>
			v2_1,
			/// <summary>Authentication2.5</summary>
			v2_5,
			/// <summary>Authentication3.5</summary>
			v3_5,
			/// <summary>Authentication3.6</summary>
			v3_6,
			/// <summary>Authentication3.7</summary>
			v3_7,
			/// <summary>Authentication4.0</summary>
			v4_0,
			/// <summary>Authentication4.1</summary>
			v4_1,
			/// <summary>Authentication4.2</summary>
			v4_2,
			/// <summary>Authentication4.5</summary>
			v4_5,
			/// <summary>Authentication4.6</summary>
			v4_6,
			/// <summary>Authentication4.7</summary>
			v4_7,
			/// <summary>Authentication4.8</summary>
			v4_8,
			/// <summary>Authentication4.9</summary>
			v4_9,
			/// <summary>Authentication4.10</summary>
			v4_10
		}

		/// <summary>
		/// Authentication method in browser.
		/// </summary>
		public enum BrowserAuthenticationType
		{
			/// <summary>automatic authentication</summary>
			Silent = 1,
			/// <summary>No authentication</summary>
			None
		}

		/// <summary>
		/// Browser hard key operation type.
		/// </summary>
		public enum BrowserHardKeyOperationType
		{
			/// <summary>Previous operation</summary>
			PreviousOperation = 1,
			/// <summary>Post operation</summary>
			ContentsOperation
		}

		/// <summary>
		/// Function version of browser starter.
		/// </summary>
		public enum BrowserLauncherFunctionVersionType
		{
			/// <summary>Undefined</summary>
			Undefine = 0,
			/// <summary>Browser Launcher1.0</summary>
			v1_0,
			/// <summary>Browser Launcher3.5</summary>
			v3_5,
			/// <summary>Browser Launcher4.0</summary>
			v4_0,
			/// <summary>Browser Launcher4.8</summary>
			v4_8
		}

		/// <summary>
		/// 証明書の種類です。
		/// </summary>
		public enum CertificateType
		{
			/// <summary>ルート証明書</summary>
			RootCertificate = 1,
			/// <summary>ＣＡ証明書</summary>
			CACertificate,
			/// <summary>クライアント証明書</summary>
			ClientCertificate,
			/// <summary>プライベート証明書</summary>
			PrivateCertificate
		}

		/// <summary>
		/// Cookie の設定値を区別する型です。
		/// </summary>
		public enum CookieType
		{
			/// <summary>Cookie を使用する</summary>
			UseCookie = 1,
			/// <summary>Cookie を使用しない</summary>
			NotUseCookies,
			/// <summary>確認</summary>
			Confirmation,
			/// <summary>本体の設定を使用する</summary>
			UseMFPLocation
		}

		/// <summary>
		/// Counter type for the limit.
		///</summary>
		public enum CounterLimitType
		{
			/// <summary>Counter limits</summary>
			CounterLimit = 1,
			/// <summary>Credit limits</summary>
			CreditLimit,
			// the names AuthBrowserFunctionSetting reads these values under
			Total = CounterLimit,
			Credit = CreditLimit
		}

		/// <summary>
		/// Notification timing to count server.
		/// </summary>
		public enum CounterNotifyTimingType
		{
			/// <summary>Log-out time</summary>
			UserLogout = 1,
			/// <summary>Each job end</summary>
			EachJob
		}

		/// <summary>
		/// Display type of the available amount.
		/// </summary>
		public enum DisplayBalanceType
		{
			/// <summary>Rental</summary>
			Rental = 1,
			/// <summary>Remaining amount</summary>
			Remain
		}

		/// <summary>
		/// Type of one HTML content.
		/// </summary>
		public enum DownloadType
		{
			/// <summary>Dynamic</summary>
			Dynamic = 1,
			/// <summary>Static</summary>
			Static
		}

		/// <summary>
		/// Timing specification method for tally values.
		/// </summary>
		enum FaxAccountMapNotifyTimingType
		{
			/// <summary>Sheet number count</summary>
			NotJob = 1,
			/// <summary>Original sheet</summary>
			Job,
			// the name AuthBrowserFunctionSetting writes the notification at login (not at a job) under
			UserLogin = NotJob
		}

		/// <summary>
		/// Function version of browser of ordinary Web.
		/// </summary>
		public enum GeneralBrowserFunctionVersionType
		{
			/// <summary>Undefined</summary>
			Undefine = 0,
			/// <summary>GeneralBrowser4.0</summary>
			v4_0,
			/// <summary>GeneralBrowser4.1</summary>
			v4_1,
			/// <summary>GeneralBrowser4.2</summary>
			v4_2,
			/// <summary>GeneralBrowser4.5</summary>
			v4_5,
			/// <summary>GeneralBrowser4.6</summary>
			v4_6,
			/// <summary>GeneralBrowser4.8</summary>
			v4_8,
			/// <summary>GeneralBrowser4.9</summary>
			v4_9,
			/// <summary>GeneralBrowser4.10</summary>
			v4_10,
			/// <summary>GeneralBrowser4.12</summary>
			v4_12
		}

		/// <summary>
		/// Type of icon.
		/// </summary>
		enum IconType
		{
			/// <summary>Application logo</summary>
			ApplicationLogo = 1,
			/// <summary>Usually</summary>
			Normal
		}
		/// <summary>
		/// Transfer protocol type when reading a file from the device.
		/// </summary>
		public enum ImageTransferProtocolType
		{
			/// <summary>FTP</summary>
			Ftp = 1,
			/// <summary>WebDAV</summary>
			WebDAV,
			/// <summary>Email</summary>
			Email,
			/// <summary>SMB(Windows sharing)</summary>
			Smb
		}

		/// <summary>
		/// The deletion method (after transmission) of the scanned data.
		/// </summary>
		public enum JobDeleteType
		{
			/// <summary>Do not erase</summary>
			NotDelete = 1,
			/// <summary>erase</summary>
			Delete,
			/// <summary>Elapsed time deleted</summary>
			SpecifyTime
		}

		/// <summary>
		/// Function version of job management function.
		/// </summary>
		public enum JobManagementFunctionVersionType
		{
			/// <summary>Undefined</summary>
			Undefine = 0,
			/// <summary>JobManagement1.0</summary>
			v1_0,
			/// <summary>JobManagement3.5</summary>
			v3_5,
			/// <summary>JobManagement3.6</summary>
			v3_6,
			/// <summary>JobManagement4.0</summary>
			v4_0,
			/// <summary>JobManagement4.10</summary>
			v4_10
		}
	}
}
