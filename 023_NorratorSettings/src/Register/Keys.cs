/*
 * Holds the key names under which settings are saved and looked up, as public string constants, so
 * every caller uses one spelling per entry. The string value, not the member name, is the key that
 * must match a saved entry; most values equal their member names, but some do not. Because const
 * values are compiled into the code that uses them, changing a value needs those callers rebuilt,
 * and entries already saved under the old text would no longer be found.
 */
namespace Norrator.Settings.Register {
	/// <summary>
	/// Contains only constants, so members are read as Keys.LogLevel and so on; the class is not
	/// static and can be instantiated, but an instance holds nothing.
	/// </summary>
	public class Keys {
		/// <summary>
		/// Custom path and filename. If not set it will default to equal application path and filename but with .xml file extension.
		/// </summary>
		public const string SettingsFile = "SettingsFile";

		/// <summary>
		/// Set the desired global log level a value between 0 and 6 decides what will and will not be logged.
		/// </summary>
		public const string LogLevel = "LogLevel";

		/// <summary>
		/// Decides if we should add row to logfile saying "I'm working...".
		/// </summary>
		public const string LogOptionShowProcessIdleLines = "LogOptionShowProcessIdleLines";

		/// <summary>
		/// Decides if we should log the debug messages.
		/// </summary>
		public const string LogOptionShowDebugLines = "LogOptionShowDebugLines";

		/// <summary>
		/// Log retention [number of days logfiles are kept]. If not specified then default value decides number of days logifles are kept. 
		/// </summary>
		public const string LogKeepDays = "LogKeepDays";

		/// <summary>
		/// Stored key is ServerGuiLanguage, with the words in a different order from the member
		/// name.
		/// </summary>
		public const string LanguageServerGui = "ServerGuiLanguage";

		/// <summary>
		/// Stored key is ServerShowApplySettings, without the Box ending of the member name.
		/// </summary>
		public const string ServerShowApplySettingsBox = "ServerShowApplySettings";

		#region OpenApi
		/// <summary>
		/// In this region each value is identical to its member name.
		/// </summary>
		public const string OpenApiServicePort = "OpenApiServicePort";

		public const string OpenApiServiceAddress = "OpenApiServiceAddress";

		public const string OpenApiWcfServicePort = "OpenApiWcfServicePort";

		public const string OpenApiWebServicePort = "OpenApiWebServicePort";

		public const string OpenApiNetworkServiceAddress = "OpenApiNetworkServiceAddress";

		public const string OpenApiNetworkServicePort = "OpenApiNetworkServicePort";

		public const string OpenApiDocumentIntervalSeconds = "OpenApiDocumentIntervalSeconds";

		public const string OpenApiFtp = "OpenApiFtp";

		public const string OpenApiFtpServerAddress = "OpenApiFtpServerAddress";

		public const string OpenApiFtpServerPort = "OpenApiFtpServerPort";

		public const string OpenApiFtpPassive = "OpenApiFtpPassive";

		public const string OpenApiWebDav = "OpenApiWebDav";

		public const string OpenApiWebDavAddress = "OpenApiWebDavAddress";

		public const string OpenApiWebDavPort = "OpenApiWebDavPort";

		public const string OpenApiWebDavSSL = "OpenApiWebDavSSL";

		public const string OpenApiWebDavFolder = "OpenApiWebDavFolder";

		public const string OpenApiWebDavUsername = "OpenApiWebDavUsername";

		public const string OpenApiWebDavPassword = "OpenApiWebDavPassword";

		public const string OpenApiWebDavPath = "OpenApiWebDavPath";

		public const string OpenApiClientLanguage = "OpenApiClientLanguage";

		public const string OpenApiGlobalMachinePassword = "OpenApiGlobalMachinePassword";
		#endregion

		#region EmbeddedSSO
		public const string EmbeddedSSODatabase = "EmbeddedSSODatabase";

		public const string EmbeddedSSOCheckPassword = "EmbeddedSSOCheckPassword";

		#endregion

		#region bESTLink
		/// <summary>
		/// The bESTLink key and each key prefixed with it store their member names as values.
		/// </summary>
		public const string bESTLink = "bESTLink";

		public const string bESTLinkPort = "bESTLinkPort";

		public const string bESTLinkAddress = "bESTLinkAddress";

		public const string bESTLinkSecurityToken = "bESTLinkSecurityToken";
		#endregion

		public const string ClientNetworkWrapperServicePort = "ClientNetworkWrapperServicePort";

		public const string NetworkSamsungFtpPort = "NetworkSamsungFtpPort";

		public const string NetworkSamsungWebPort = "NetworkSamsungWebPort";

		/// <summary>
		/// Stored key is InternalStorage, unrelated to the member name, so searching a settings
		/// file for ApplicationLicense finds nothing.
		/// </summary>
		public const string ApplicationLicense = "InternalStorage";

		/// <summary>
		/// Stored key is ExtraStorage; use the constant rather than the member name when reading
		/// raw settings.
		/// </summary>
		public const string ApplicationUpdateAllowance = "ExtraStorage";

		/// <summary>
		/// Stored key is DataStorage, again unlike the member name.
		/// </summary>
		public const string ApplicationTrial = "DataStorage";

		/// <summary>
		/// This setting should only be used by the License Server
        /// It is entered as a command-line parameter 
		/// </summary>
		public const string NetworkServiceListenPort = "NetworkServiceListenPort";

		/// <summary>
		/// Address to the License Server 
		/// </summary>
		public const string LicenseServerAddress = "LicenseServerAddress";

		public const string User_MainWindowHeight = "User_MainWindowHeight";

		public const string User_MainWindowWidth = "User_MainWindowWidth";

		/// <summary>
		/// Member name begins USer, while the stored key begins User like its neighbours; code must
		/// reference the member's own spelling.
		/// </summary>
		public const string USer_MainWindowMaximized = "User_MainWindowMaximized";

		public const string User_VariableListHeight = "User_VariableListHeight";

		/// <summary>
		/// Stored key ends in Widht, not Width, so saved entries match only that exact text.
		/// </summary>
		public const string User_VariableListWidth = "User_VariableListWidht";

		public const string FirstRun = "FirstRun";

		public const string VirtualPaths = "VirtualPaths";

		#region New 2.3.0
		/// <summary>
		/// In this region each value equals its member name except LanguageServer.
		/// </summary>
		public const string FailoverLocation = "FailoverLocation";

		public const string VerificationLocation = "VerificationLocation";

		public const string RepositoryLocation = "RepositoryLocation";

		/// <summary>
		/// Stored key is ServerLanguage; it differs from the LanguageServerGui key
		/// ServerGuiLanguage only by the Gui word, so the two entries are kept apart.
		/// </summary>
		public const string LanguageServer = "ServerLanguage";

		public const string LastUpdateCheck = "LastUpdateCheck";

		public const string InternalUpdateForQA = "InternalUpdateForQA";

		public const string PublicOAuthLink = "PublicOAuthLink";

		public const string EmailOAuthLink = "EmailOAuthLink";

		public const string WebProtocol = "WebProtocol";

		public const string WebHost = "WebHost";

		public const string WebPort = "WebPort";
		
		public const string DBServer = "DBServer";

		public const string DBName = "DBName";

		public const string DBUser = "DBUser";

		public const string DBPassword = "DBPassword";

		public const string UseSQLServer = "UseSQLServer";

		public const string ClusterNode = "ClusterNode";

		public const string UseWorkflowGroups = "UseWorkflowGroups";

		public const string UseAutomaticUpdates = "UseAutomaticUpdates";

		public const string UserSessionExpireTime = "UserSessionExpireTime";

		public const string DBConnectionAttemptWait = "DBConnectionAttemptWait";

		public const string DBConnectionAttempts = "DBConnectionAttempts";
		#endregion

		#region New 2.4.0
		public const string RepositoryDBTerms = "RepositoryDBTerms";

		public const string NewWorkflowWizard = "NewWorkflowWizard";
		#endregion

		#region New 2.5.0
		public const string LoadSSODuringProcess = "LoadSSODuringProcess";

		public const string VerificationCustomColumns = "VerificationCustomColumns";

		public const string DeskewEngine = "DeskewEngine";
		#endregion

		#region New 3.0.0
		/// <summary>
		/// These six keys have values equal to their member names.
		/// </summary>
		public const string U000001 = "U000001";

		public const string U000002 = "U000002";

		public const string U000003 = "U000003";

		public const string U000004 = "U000004";

		public const string U000005 = "U000005";

		public const string U000006 = "U000006";
		#endregion
	}
}
