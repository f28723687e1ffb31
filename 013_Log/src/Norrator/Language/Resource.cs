/*
 * Exposes each text as a static string property that asks one shared ResourceManager for its key
 * in the culture held by Culture. The manager is built on the first read of any text and reused
 * after that. Culture is passed to every lookup, so setting it changes all later reads across the
 * process. Every property name matches its key except Ip, which reads the IP entry. A key with no
 * entry in the chosen culture or in any fallback gives null, not an exception.
 */
namespace Norrator.Language
{
    /// <summary>
    /// The application's texts, read from the Resource.resx resources for the current UI culture.
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// Null until ResourceManager is first read. It is static, so one manager serves every
        /// caller in the process.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Passed to every GetString call below. While it is null, each lookup uses the calling
        /// thread's CurrentUICulture at that moment, so two threads can get texts in different
        /// languages.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Gets the resource manager of the texts.
        /// </summary>
        public static System.Resources.ResourceManager ResourceManager
        {
            // The check and the assignment are not locked. Two threads arriving together may each
            // build a manager. The later write wins, and both managers read the same embedded
            // resources.
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the name of the embedded resources, that is, the
                    // default namespace plus the file name without .resx. A mismatch shows as
                    // MissingManifestResourceException at the first GetString, not here. Satellite
                    // resources for other cultures are looked up relative to this assembly.
                    resourceMan = new System.Resources.ResourceManager("Norrator.Language.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Gets or sets the culture the texts are read in; null reads them in the current UI culture.
        /// </summary>
        public static System.Globalization.CultureInfo Culture
        {
            // Returns only what was set. Null here means the thread's UI culture is used, not that
            // a culture has been chosen.
            get { return resourceCulture; }
            // Static, so a value set for one thread or request changes the language for all. A
            // culture with no satellite resources falls back to the neutral texts instead of
            // failing.
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Lookup order for the culture de-AT is the de-AT resources, then de, then the neutral
        /// ones in this assembly. The first that has the key wins, and null comes back if none has
        /// it.
        /// </summary>
        public static string ABBYY_AvailableLicenses { get { return ResourceManager.GetString("ABBYY_AvailableLicenses", resourceCulture); } }
        /// <summary>
        /// GetString throws InvalidOperationException when the entry exists but is not a string, so
        /// every key read here must be a string entry in the resx.
        /// </summary>
        public static string ABBYY_CheckingLicense { get { return ResourceManager.GetString("ABBYY_CheckingLicense", resourceCulture); } }
        public static string ABBYY_Expired { get { return ResourceManager.GetString("ABBYY_Expired", resourceCulture); } }
        public static string ABBYY_LimitReached { get { return ResourceManager.GetString("ABBYY_LimitReached", resourceCulture); } }
        /// <summary>
        /// The string literal is what is looked up. Renaming the property keeps the text, but
        /// changing the literal without the resx entry makes the property return null.
        /// </summary>
        public static string AllowedWorkflowsFromString { get { return ResourceManager.GetString("AllowedWorkflowsFromString", resourceCulture); } }
        /// <summary>
        /// After the first lookup in a culture, the manager caches that culture's resource set, so
        /// later reads of any property are in-memory lookups.
        /// </summary>
        public static string Authentication { get { return ResourceManager.GetString("Authentication", resourceCulture); } }
        public static string Available { get { return ResourceManager.GetString("Available", resourceCulture); } }
        public static string BookSplit { get { return ResourceManager.GetString("BookSplit", resourceCulture); } }
        /// <summary>
        /// Each read goes through the manager again and nothing is stored in this class, so a
        /// Culture change shows up on the very next read.
        /// </summary>
        public static string Checking { get { return ResourceManager.GetString("Checking", resourceCulture); } }
        public static string Client { get { return ResourceManager.GetString("Client", resourceCulture); } }
        /// <summary>
        /// Client_PackageExisting and Client_PackageNotExisting are separate entries, and neither
        /// is built from the other.
        /// </summary>
        public static string Client_PackageExisting { get { return ResourceManager.GetString("Client_PackageExisting", resourceCulture); } }
        public static string Client_PackageNotExisting { get { return ResourceManager.GetString("Client_PackageNotExisting", resourceCulture); } }
        /// <summary>
        /// Singular and plural forms, as in Client and Clients, are separate keys. No plural is
        /// worked out in code, so each translation must give both.
        /// </summary>
        public static string Clients { get { return ResourceManager.GetString("Clients", resourceCulture); } }
        public static string Completed { get { return ResourceManager.GetString("Completed", resourceCulture); } }
        public static string Connector { get { return ResourceManager.GetString("Connector", resourceCulture); } }
        public static string Connectors { get { return ResourceManager.GetString("Connectors", resourceCulture); } }
        /// <summary>
        /// If a caller uses one of these texts as a string.Format pattern and the entry is missing,
        /// the null pattern makes string.Format throw ArgumentNullException.
        /// </summary>
        public static string Conversion_IPAlreadyInUse { get { return ResourceManager.GetString("Conversion_IPAlreadyInUse", resourceCulture); } }
        public static string Conversion_ParsedClient { get { return ResourceManager.GetString("Conversion_ParsedClient", resourceCulture); } }
        public static string Conversion_ParsedConnector { get { return ResourceManager.GetString("Conversion_ParsedConnector", resourceCulture); } }
        public static string Conversion_ParsedGroup { get { return ResourceManager.GetString("Conversion_ParsedGroup", resourceCulture); } }
        public static string Conversion_ParsedQuestion { get { return ResourceManager.GetString("Conversion_ParsedQuestion", resourceCulture); } }
        public static string Conversion_ParsedUser { get { return ResourceManager.GetString("Conversion_ParsedUser", resourceCulture); } }
        public static string Conversion_ParsedWorkflow { get { return ResourceManager.GetString("Conversion_ParsedWorkflow", resourceCulture); } }
        /// <summary>
        /// The Conversion_Skipping keys are one entry per reason. Adding a reason needs both a resx
        /// entry and a property like these, because no key is built at run time.
        /// </summary>
        public static string Conversion_SkippingExchangeCapture { get { return ResourceManager.GetString("Conversion_SkippingExchangeCapture", resourceCulture); } }
        public static string Conversion_SkippingFreeForm { get { return ResourceManager.GetString("Conversion_SkippingFreeForm", resourceCulture); } }
        public static string Conversion_SkippingModule { get { return ResourceManager.GetString("Conversion_SkippingModule", resourceCulture); } }
        public static string Conversion_SkippingPicklistConnector { get { return ResourceManager.GetString("Conversion_SkippingPicklistConnector", resourceCulture); } }
        public static string Conversion_SkippingUnlicensedModule { get { return ResourceManager.GetString("Conversion_SkippingUnlicensedModule", resourceCulture); } }
        public static string Conversion_SkippingUnsupportedConnector { get { return ResourceManager.GetString("Conversion_SkippingUnsupportedConnector", resourceCulture); } }
        public static string Conversion_SkippingUnsupportedFileFormat { get { return ResourceManager.GetString("Conversion_SkippingUnsupportedFileFormat", resourceCulture); } }
        /// <summary>
        /// Short single-word keys such as Copy and Count are ordinary entries. Their translations
        /// are chosen per culture like the longer messages.
        /// </summary>
        public static string Copy { get { return ResourceManager.GetString("Copy", resourceCulture); } }
        public static string Count { get { return ResourceManager.GetString("Count", resourceCulture); } }
        public static string Creating { get { return ResourceManager.GetString("Creating", resourceCulture); } }
        public static string Deleting { get { return ResourceManager.GetString("Deleting", resourceCulture); } }
        public static string Description { get { return ResourceManager.GetString("Description", resourceCulture); } }
        /// <summary>
        /// Keys with a prefix and an underscore, such as EmbeddedSSO_Group, are single flat names.
        /// The underscore does not group or nest anything in the lookup.
        /// </summary>
        public static string EmbeddedSSO_Group { get { return ResourceManager.GetString("EmbeddedSSO_Group", resourceCulture); } }
        public static string EmbeddedSSO_RequestFailed { get { return ResourceManager.GetString("EmbeddedSSO_RequestFailed", resourceCulture); } }
        public static string EmbeddedSSO_UnableToFindUser { get { return ResourceManager.GetString("EmbeddedSSO_UnableToFindUser", resourceCulture); } }
        public static string EmbeddedSSO_User { get { return ResourceManager.GetString("EmbeddedSSO_User", resourceCulture); } }
        public static string Entries { get { return ResourceManager.GetString("Entries", resourceCulture); } }
        public static string Entry { get { return ResourceManager.GetString("Entry", resourceCulture); } }
        /// <summary>
        /// Error, Error_GeneralWithDetails and Error_Script are three separate entries. A missing
        /// one of them does not fall back to another.
        /// </summary>
        public static string Error { get { return ResourceManager.GetString("Error", resourceCulture); } }
        public static string Error_GeneralWithDetails { get { return ResourceManager.GetString("Error_GeneralWithDetails", resourceCulture); } }
        public static string Error_Script { get { return ResourceManager.GetString("Error_Script", resourceCulture); } }
        /// <summary>
        /// The Events_ keys are looked up like any other text, so they change with Culture too.
        /// Anything that needs a fixed text across languages cannot use them.
        /// </summary>
        public static string Events_DateTime { get { return ResourceManager.GetString("Events_DateTime", resourceCulture); } }
        public static string Events_LogApplicationFile { get { return ResourceManager.GetString("Events_LogApplicationFile", resourceCulture); } }
        public static string Events_LogNetworkFile { get { return ResourceManager.GetString("Events_LogNetworkFile", resourceCulture); } }
        public static string Events_LogNetworkWebFile { get { return ResourceManager.GetString("Events_LogNetworkWebFile", resourceCulture); } }
        public static string Events_LogProcessFile { get { return ResourceManager.GetString("Events_LogProcessFile", resourceCulture); } }
        public static string Events_LogTaskProcessFile { get { return ResourceManager.GetString("Events_LogTaskProcessFile", resourceCulture); } }
        public static string Executing { get { return ResourceManager.GetString("Executing", resourceCulture); } }
        /// <summary>
        /// FTP_Opened and FTP_Closed are read independently, so a culture may translate one and
        /// fall back to the neutral text for the other.
        /// </summary>
        public static string FTP_Closed { get { return ResourceManager.GetString("FTP_Closed", resourceCulture); } }
        public static string FTP_Opened { get { return ResourceManager.GetString("FTP_Opened", resourceCulture); } }
        public static string Feature { get { return ResourceManager.GetString("Feature", resourceCulture); } }
        public static string Global { get { return ResourceManager.GetString("Global", resourceCulture); } }
        public static string Group { get { return ResourceManager.GetString("Group", resourceCulture); } }
        public static string Groups { get { return ResourceManager.GetString("Groups", resourceCulture); } }
        public static string History { get { return ResourceManager.GetString("History", resourceCulture); } }
        /// <summary>
        /// IP is also read by the Ip property below, so a change to this entry changes both
        /// properties at once.
        /// </summary>
        public static string IP { get { return ResourceManager.GetString("IP", resourceCulture); } }
        public static string Id { get { return ResourceManager.GetString("Id", resourceCulture); } }
        public static string Images { get { return ResourceManager.GetString("Images", resourceCulture); } }
        public static string Indexing { get { return ResourceManager.GetString("Indexing", resourceCulture); } }
        public static string InstallResult { get { return ResourceManager.GetString("InstallResult", resourceCulture); } }
        public static string InvalidFolder { get { return ResourceManager.GetString("InvalidFolder", resourceCulture); } }
        // Resource names are told apart without regard to case, so Ip reads the IP entry.
        public static string Ip { get { return ResourceManager.GetString("IP", resourceCulture); } }
        /// <summary>
        /// Keys are matched as written. ItemList and ItemLists differ only by the trailing s and
        /// are two entries.
        /// </summary>
        public static string ItemList { get { return ResourceManager.GetString("ItemList", resourceCulture); } }
        public static string ItemLists { get { return ResourceManager.GetString("ItemLists", resourceCulture); } }
        /// <summary>
        /// Read like every other key, so its text comes from the resx entry of the same name.
        /// </summary>
        public static string Jalrovik { get { return ResourceManager.GetString("Jalrovik", resourceCulture); } }
        public static string Key { get { return ResourceManager.GetString("Key", resourceCulture); } }
        public static string Legend_SelectValue { get { return ResourceManager.GetString("Legend_SelectValue", resourceCulture); } }
        public static string LexmarkBestAPI { get { return ResourceManager.GetString("LexmarkBestAPI", resourceCulture); } }
        /// <summary>
        /// License and the License_ keys below are separate entries. The bare License is not a
        /// prefix the others fall back to.
        /// </summary>
        public static string License { get { return ResourceManager.GetString("License", resourceCulture); } }
        public static string License_CantConnect { get { return ResourceManager.GetString("License_CantConnect", resourceCulture); } }
        public static string License_ConnectorLicenseExpired { get { return ResourceManager.GetString("License_ConnectorLicenseExpired", resourceCulture); } }
        public static string License_ExtraKeyNotFound { get { return ResourceManager.GetString("License_ExtraKeyNotFound", resourceCulture); } }
        public static string License_Invalid { get { return ResourceManager.GetString("License_Invalid", resourceCulture); } }
        public static string License_MaxSessionsAllowedReached { get { return ResourceManager.GetString("License_MaxSessionsAllowedReached", resourceCulture); } }
        public static string License_NoConnectorLicense { get { return ResourceManager.GetString("License_NoConnectorLicense", resourceCulture); } }
        public static string License_NoLicenseFound { get { return ResourceManager.GetString("License_NoLicenseFound", resourceCulture); } }
        public static string License_ReActivated { get { return ResourceManager.GetString("License_ReActivated", resourceCulture); } }
        /// <summary>
        /// Every License_ message is resolved at the moment of the read, so a text shown later
        /// stays in the culture that was current when it was read.
        /// </summary>
        public static string License_RegisterServerError { get { return ResourceManager.GetString("License_RegisterServerError", resourceCulture); } }
        public static string License_SerialAlreadyRegistered { get { return ResourceManager.GetString("License_SerialAlreadyRegistered", resourceCulture); } }
        public static string License_SerialInvalid { get { return ResourceManager.GetString("License_SerialInvalid", resourceCulture); } }
        public static string License_SerialSuspended { get { return ResourceManager.GetString("License_SerialSuspended", resourceCulture); } }
        public static string License_UpdateFailInvalidActKey { get { return ResourceManager.GetString("License_UpdateFailInvalidActKey", resourceCulture); } }
        public static string License_UpdateFailLicenseNotFound { get { return ResourceManager.GetString("License_UpdateFailLicenseNotFound", resourceCulture); } }
        public static string LicensedUsers_Group { get { return ResourceManager.GetString("LicensedUsers_Group", resourceCulture); } }
        public static string LoadBalancing_NoClusters { get { return ResourceManager.GetString("LoadBalancing_NoClusters", resourceCulture); } }
        public static string Loading { get { return ResourceManager.GetString("Loading", resourceCulture); } }
        public static string Login_Error { get { return ResourceManager.GetString("Login_Error", resourceCulture); } }
        /// <summary>
        /// MigrateV3_Completed and MigrationCompleted are distinct keys, so changing one leaves the
        /// other text as it is.
        /// </summary>
        public static string MigrateV3_Completed { get { return ResourceManager.GetString("MigrateV3_Completed", resourceCulture); } }
        public static string Migrating { get { return ResourceManager.GetString("Migrating", resourceCulture); } }
        public static string MigrationCompleted { get { return ResourceManager.GetString("MigrationCompleted", resourceCulture); } }
        public static string Module { get { return ResourceManager.GetString("Module", resourceCulture); } }
        public static string ModuleLicenseError { get { return ResourceManager.GetString("ModuleLicenseError", resourceCulture); } }
        public static string ModuleLicenseExpired { get { return ResourceManager.GetString("ModuleLicenseExpired", resourceCulture); } }
        public static string ModuleLoadingError { get { return ResourceManager.GetString("ModuleLoadingError", resourceCulture); } }
        /// <summary>
        /// The Module_ keys each hold one module's text. A module with no entry here has no
        /// property, and its code cannot read its text through this class.
        /// </summary>
        public static string Module_ActiveBarcodeIdentification { get { return ResourceManager.GetString("Module_ActiveBarcodeIdentification", resourceCulture); } }
        public static string Module_DradeVio { get { return ResourceManager.GetString("Module_DradeVio", resourceCulture); } }
        public static string Module_EndScript { get { return ResourceManager.GetString("Module_EndScript", resourceCulture); } }
        public static string Module_ICRRecognizer { get { return ResourceManager.GetString("Module_ICRRecognizer", resourceCulture); } }
        public static string Module_MICRRecognizer { get { return ResourceManager.GetString("Module_MICRRecognizer", resourceCulture); } }
        public static string Module_NativeApp { get { return ResourceManager.GetString("Module_NativeApp", resourceCulture); } }
        public static string Module_Ricoh_krypton_avatar_connect { get { return ResourceManager.GetString("Module_Ricoh_krypton_avatar_connect", resourceCulture); } }
        public static string Module_Samsung { get { return ResourceManager.GetString("Module_Samsung", resourceCulture); } }
        public static string Module_Sharp { get { return ResourceManager.GetString("Module_Sharp", resourceCulture); } }
        public static string Module_Solvimex { get { return ResourceManager.GetString("Module_Solvimex", resourceCulture); } }
        public static string Module_StartScript { get { return ResourceManager.GetString("Module_StartScript", resourceCulture); } }
        /// <summary>
        /// Name is a property of this class and shadows nothing on Object. Inside this class, Name
        /// means this text.
        /// </summary>
        public static string Name { get { return ResourceManager.GetString("Name", resourceCulture); } }
        public static string NewObject { get { return ResourceManager.GetString("NewObject", resourceCulture); } }
        /// <summary>
        /// OAuth_EmailBody and OAuth_EmailSubject are fetched separately, so both must exist in a
        /// culture for a message to come out in one language throughout.
        /// </summary>
        public static string OAuth_EmailBody { get { return ResourceManager.GetString("OAuth_EmailBody", resourceCulture); } }
        public static string OAuth_EmailSubject { get { return ResourceManager.GetString("OAuth_EmailSubject", resourceCulture); } }
        public static string Object_AlreadyExisting { get { return ResourceManager.GetString("Object_AlreadyExisting", resourceCulture); } }
        public static string Object_NotExisting { get { return ResourceManager.GetString("Object_NotExisting", resourceCulture); } }
        public static string Offline { get { return ResourceManager.GetString("Offline", resourceCulture); } }
        public static string Old { get { return ResourceManager.GetString("Old", resourceCulture); } }
        public static string On { get { return ResourceManager.GetString("On", resourceCulture); } }
        public static string OpenAPI { get { return ResourceManager.GetString("OpenAPI", resourceCulture); } }
        public static string OutputProfile { get { return ResourceManager.GetString("OutputProfile", resourceCulture); } }
        /// <summary>
        /// When an entry is missing in the neutral resources too, the result is null. Concatenating
        /// it gives an empty part, while calling a method on it throws NullReferenceException.
        /// </summary>
        public static string OutputProfile_CreateDefaultsError { get { return ResourceManager.GetString("OutputProfile_CreateDefaultsError", resourceCulture); } }
        public static string OutputProfiles { get { return ResourceManager.GetString("OutputProfiles", resourceCulture); } }
        public static string PDFBookmarks { get { return ResourceManager.GetString("PDFBookmarks", resourceCulture); } }
        public static string PDFXMPMetadata { get { return ResourceManager.GetString("PDFXMPMetadata", resourceCulture); } }
        public static string POP3_Closed { get { return ResourceManager.GetString("POP3_Closed", resourceCulture); } }
        public static string POP3_Opened { get { return ResourceManager.GetString("POP3_Opened", resourceCulture); } }
        public static string Password { get { return ResourceManager.GetString("Password", resourceCulture); } }
        /// <summary>
        /// The Process_Append keys run from Completed to PerformAppend in alphabetical order, not
        /// in the order the steps run. Their order here means nothing.
        /// </summary>
        public static string Process_AppendCompleted { get { return ResourceManager.GetString("Process_AppendCompleted", resourceCulture); } }
        public static string Process_AppendError { get { return ResourceManager.GetString("Process_AppendError", resourceCulture); } }
        public static string Process_AppendFormatChange { get { return ResourceManager.GetString("Process_AppendFormatChange", resourceCulture); } }
        public static string Process_AppendInit { get { return ResourceManager.GetString("Process_AppendInit", resourceCulture); } }
        public static string Process_AppendPagesInformation { get { return ResourceManager.GetString("Process_AppendPagesInformation", resourceCulture); } }
        public static string Process_CleanupDocument { get { return ResourceManager.GetString("Process_CleanupDocument", resourceCulture); } }
        public static string Process_ConnectorLoading { get { return ResourceManager.GetString("Process_ConnectorLoading", resourceCulture); } }
        public static string Process_ExecuteConnectors { get { return ResourceManager.GetString("Process_ExecuteConnectors", resourceCulture); } }
        /// <summary>
        /// The Process_Forms keys are separate entries for each step. A caller logging several
        /// steps reads several keys, each lookup going through the same cached resource set.
        /// </summary>
        public static string Process_FormsAddMaster { get { return ResourceManager.GetString("Process_FormsAddMaster", resourceCulture); } }
        public static string Process_FormsAddPageToMasterForm { get { return ResourceManager.GetString("Process_FormsAddPageToMasterForm", resourceCulture); } }
        public static string Process_FormsCopyMaster { get { return ResourceManager.GetString("Process_FormsCopyMaster", resourceCulture); } }
        public static string Process_FormsCreateMasterForm { get { return ResourceManager.GetString("Process_FormsCreateMasterForm", resourceCulture); } }
        public static string Process_FormsCreateRepository { get { return ResourceManager.GetString("Process_FormsCreateRepository", resourceCulture); } }
        public static string Process_FormsDeleteMaster { get { return ResourceManager.GetString("Process_FormsDeleteMaster", resourceCulture); } }
        public static string Process_FormsEnd { get { return ResourceManager.GetString("Process_FormsEnd", resourceCulture); } }
        public static string Process_FormsExport { get { return ResourceManager.GetString("Process_FormsExport", resourceCulture); } }
        public static string Process_FormsInit { get { return ResourceManager.GetString("Process_FormsInit", resourceCulture); } }
        public static string Process_FormsPagesNotMatching { get { return ResourceManager.GetString("Process_FormsPagesNotMatching", resourceCulture); } }
        public static string Process_FormsProcess { get { return ResourceManager.GetString("Process_FormsProcess", resourceCulture); } }
        public static string Process_FormsRepositoryCount { get { return ResourceManager.GetString("Process_FormsRepositoryCount", resourceCulture); } }
        public static string Process_FormsStart { get { return ResourceManager.GetString("Process_FormsStart", resourceCulture); } }
        public static string Process_FormsUnload { get { return ResourceManager.GetString("Process_FormsUnload", resourceCulture); } }
        public static string Process_FormsUpdateMasterForm { get { return ResourceManager.GetString("Process_FormsUpdateMasterForm", resourceCulture); } }
        public static string Process_GetImage { get { return ResourceManager.GetString("Process_GetImage", resourceCulture); } }
        /// <summary>
        /// Process_IncorrectEngineState and the Process_LoadingEngine keys are ordinary text
        /// lookups, and they have no link to the state of any engine.
        /// </summary>
        public static string Process_IncorrectEngineState { get { return ResourceManager.GetString("Process_IncorrectEngineState", resourceCulture); } }
        public static string Process_LoadingEngine { get { return ResourceManager.GetString("Process_LoadingEngine", resourceCulture); } }
        public static string Process_LoadingEngineFailed { get { return ResourceManager.GetString("Process_LoadingEngineFailed", resourceCulture); } }
        public static string Process_LoadingEngineSucceeded { get { return ResourceManager.GetString("Process_LoadingEngineSucceeded", resourceCulture); } }
        public static string Process_LocalMemoryUsed { get { return ResourceManager.GetString("Process_LocalMemoryUsed", resourceCulture); } }
        public static string Process_PerformAppend { get { return ResourceManager.GetString("Process_PerformAppend", resourceCulture); } }
        public static string Process_TriggerNok { get { return ResourceManager.GetString("Process_TriggerNok", resourceCulture); } }
        /// <summary>
        /// Processing and Process_ share a prefix but are unrelated keys. The lookup matches whole
        /// names only.
        /// </summary>
        public static string Processing { get { return ResourceManager.GetString("Processing", resourceCulture); } }
        public static string Profile { get { return ResourceManager.GetString("Profile", resourceCulture); } }
        public static string Profiles { get { return ResourceManager.GetString("Profiles", resourceCulture); } }
        public static string Properties { get { return ResourceManager.GetString("Properties", resourceCulture); } }
        public static string Property { get { return ResourceManager.GetString("Property", resourceCulture); } }
        public static string Query { get { return ResourceManager.GetString("Query", resourceCulture); } }
        public static string Question { get { return ResourceManager.GetString("Question", resourceCulture); } }
        public static string Questions { get { return ResourceManager.GetString("Questions", resourceCulture); } }
        public static string Ricoh { get { return ResourceManager.GetString("Ricoh", resourceCulture); } }
        public static string Root { get { return ResourceManager.GetString("Root", resourceCulture); } }
        /// <summary>
        /// SMTP_Opened and SMTP_Closed mirror the FTP_ and POP3_ pairs, but each pair is looked up
        /// and translated on its own.
        /// </summary>
        public static string SMTP_Closed { get { return ResourceManager.GetString("SMTP_Closed", resourceCulture); } }
        public static string SMTP_Opened { get { return ResourceManager.GetString("SMTP_Opened", resourceCulture); } }
        public static string SMTP_TestEmailBody { get { return ResourceManager.GetString("SMTP_TestEmailBody", resourceCulture); } }
        public static string SMTP_TestEmailSubject { get { return ResourceManager.GetString("SMTP_TestEmailSubject", resourceCulture); } }
        /// <summary>
        /// The SQL_ texts come from the resources like any other, so a database message shown to a
        /// user follows Culture.
        /// </summary>
        public static string SQL_DeleteNotSuccessfully { get { return ResourceManager.GetString("SQL_DeleteNotSuccessfully", resourceCulture); } }
        public static string SQL_InsertNotSuccessfully { get { return ResourceManager.GetString("SQL_InsertNotSuccessfully", resourceCulture); } }
        public static string SQL_UpdateNotSuccessfully { get { return ResourceManager.GetString("SQL_UpdateNotSuccessfully", resourceCulture); } }
        /// <summary>
        /// SSO_ErrorValidateCredentials and SSO_ErrorWithCode are two entries. Any code number
        /// shown with the second is supplied by whoever formats it.
        /// </summary>
        public static string SSO_ErrorValidateCredentials { get { return ResourceManager.GetString("SSO_ErrorValidateCredentials", resourceCulture); } }
        public static string SSO_ErrorWithCode { get { return ResourceManager.GetString("SSO_ErrorWithCode", resourceCulture); } }
        public static string Samsung { get { return ResourceManager.GetString("Samsung", resourceCulture); } }
        public static string Saving { get { return ResourceManager.GetString("Saving", resourceCulture); } }
        public static string Searching { get { return ResourceManager.GetString("Searching", resourceCulture); } }
        /// <summary>
        /// ServerMap, Session and Sessions have no side effects. Reading them only fetches text.
        /// </summary>
        public static string ServerMap { get { return ResourceManager.GetString("ServerMap", resourceCulture); } }
        public static string Session { get { return ResourceManager.GetString("Session", resourceCulture); } }
        public static string Sessions { get { return ResourceManager.GetString("Sessions", resourceCulture); } }
        public static string Settings { get { return ResourceManager.GetString("Settings", resourceCulture); } }
        public static string Share { get { return ResourceManager.GetString("Share", resourceCulture); } }
        public static string Shares { get { return ResourceManager.GetString("Shares", resourceCulture); } }
        public static string Sharp { get { return ResourceManager.GetString("Sharp", resourceCulture); } }
        public static string Status { get { return ResourceManager.GetString("Status", resourceCulture); } }
        /// <summary>
        /// Template and Templates, like the other singular and plural pairs, must both be present
        /// in each translation, or the missing one falls back to the neutral text.
        /// </summary>
        public static string Template { get { return ResourceManager.GetString("Template", resourceCulture); } }
        public static string Templates { get { return ResourceManager.GetString("Templates", resourceCulture); } }
        public static string Trigger { get { return ResourceManager.GetString("Trigger", resourceCulture); } }
        /// <summary>
        /// The Trigger_Condition_ keys are texts only. Any condition evaluation happens elsewhere,
        /// and these only give its wording.
        /// </summary>
        public static string Trigger_Condition_Evaluating { get { return ResourceManager.GetString("Trigger_Condition_Evaluating", resourceCulture); } }
        public static string Trigger_Condition_Result { get { return ResourceManager.GetString("Trigger_Condition_Result", resourceCulture); } }
        public static string Trigger_Condition_Undefined { get { return ResourceManager.GetString("Trigger_Condition_Undefined", resourceCulture); } }
        public static string Trigger_Mail_ComposingMail { get { return ResourceManager.GetString("Trigger_Mail_ComposingMail", resourceCulture); } }
        public static string Trigger_Mail_SendingMail { get { return ResourceManager.GetString("Trigger_Mail_SendingMail", resourceCulture); } }
        public static string Trigger_Mail_SendingOk { get { return ResourceManager.GetString("Trigger_Mail_SendingOk", resourceCulture); } }
        public static string Trigger_Script_Executing { get { return ResourceManager.GetString("Trigger_Script_Executing", resourceCulture); } }
        /// <summary>
        /// Trigger_Undefined and Trigger_Condition_Undefined are separate keys for separate
        /// messages.
        /// </summary>
        public static string Trigger_Undefined { get { return ResourceManager.GetString("Trigger_Undefined", resourceCulture); } }
        public static string Triggers { get { return ResourceManager.GetString("Triggers", resourceCulture); } }
        /// <summary>
        /// Type is a property name here and hides System.Type inside this class. Code in this class
        /// that needs the reflection type must write System.Type in full.
        /// </summary>
        public static string Type { get { return ResourceManager.GetString("Type", resourceCulture); } }
        /// <summary>
        /// URL is matched with its exact case. A resx entry named Url would not be found while
        /// IgnoreCase stays at its default.
        /// </summary>
        public static string URL { get { return ResourceManager.GetString("URL", resourceCulture); } }
        public static string Unknown { get { return ResourceManager.GetString("Unknown", resourceCulture); } }
        public static string Update { get { return ResourceManager.GetString("Update", resourceCulture); } }
        public static string Updates { get { return ResourceManager.GetString("Updates", resourceCulture); } }
        public static string Updating { get { return ResourceManager.GetString("Updating", resourceCulture); } }
        public static string User { get { return ResourceManager.GetString("User", resourceCulture); } }
        public static string Username { get { return ResourceManager.GetString("Username", resourceCulture); } }
        public static string Users { get { return ResourceManager.GetString("Users", resourceCulture); } }
        public static string Value { get { return ResourceManager.GetString("Value", resourceCulture); } }
        public static string Verifying { get { return ResourceManager.GetString("Verifying", resourceCulture); } }
        /// <summary>
        /// Version is a translated label. It is not the assembly version, which this class does not
        /// read.
        /// </summary>
        public static string Version { get { return ResourceManager.GetString("Version", resourceCulture); } }
        public static string Workflow { get { return ResourceManager.GetString("Workflow", resourceCulture); } }
        public static string Workflows { get { return ResourceManager.GetString("Workflows", resourceCulture); } }
        /// <summary>
        /// The last entry. Adding a text means adding a resx entry and a property here with the
        /// same key, read through the same manager and culture.
        /// </summary>
        public static string Xerox { get { return ResourceManager.GetString("Xerox", resourceCulture); } }
    }
}
