// Names of the settings database's tables, views and columns, and fixed text the Manager files
// build SQL and values from. The same constants create the schema (Manager.InitDatabase), so the
// tables match the readers and writers. Literal table names in the Manager files are the same
// names (for example "Users", "Workflows", "l9995__server_maps").
namespace Norrator
{
    public static partial class DB
    {
        public static partial class Column
        {
            /// <summary>
            /// Each constant holds a column name as spelled in the database, and several values
            /// differ from their member names (ModelName is "Model_Name", UseSmartUX is "Smart_UX",
            /// WebUsername is "Web_Username"). SQL built from these must therefore use the
            /// constant's value, not the member's name.
            /// </summary>
            public const string ButtonName = "ButtonName";
            /// <summary>
            /// ClientId is the lower-case "id", not "ClientId". It is the same text as
            /// Strings.cln_name_id.
            /// </summary>
            public const string ClientId = "id";
            /// <summary>
            /// GroupId here is "GroupId", while SQLN.WorkflowSettings.GroupId is "IdGroup". The two
            /// members share a name but name different columns.
            /// </summary>
            public const string GroupId = "GroupId";
            public const string ISetupAppVersion = "ISetupAppVersion";
            public const string InstalledScanAppVersion = "InstalledScanAppVersion";
            public const string JalrovikUsername = "JalrovikUsername";
            public const string LastInstallResult = "Last_Install_Result";
            public const string MachinePassword = "MachinePassword";
            public const string MachineUsername = "MachineUsername";
            public const string ModelName = "Model_Name";
            public const string OpenApiPassword = "OpenApiPassword";
            public const string OpenApiUsername = "OpenApiUsername";
            public const string Passsword = "Passsword";
            public const string ScanAppVersion = "ScanAppVersion";
            public const string Serial = "Serial";
            public const string SetupAppVersion = "SetupAppVersion";
            public const string Type = "Type";
            public const string UseAuthentication = "UseAuthentication";
            public const string UseSSL = "UseSSL";
            public const string UseSmartUX = "Smart_UX";
            public const string UseWebClient = "Web_Client";
            public const string WebPassword = "Web_Password";
            public const string WebUsername = "Web_Username";
        }
        public static partial class Default
        {
            public static partial class Group
            {
                /// <summary>
                /// Table is "Groups", the same text as Platform.Device.Users.group, and
                /// AllowedWorkflows matches Platform.Device.Workflow.allowed_workflows. These are
                /// separate constants, so renaming one leaves the others unchanged.
                /// </summary>
                public const string AllowedWorkflows = "AllowedWorkflows";
                public const string Authentication = "Authentication";
                public const string Description = "Description";
                public const string ID = "ID";
                public const string Name = "Name";
                public const string Status = "Status";
                public const string Table = "Groups";
                public const string Type = "Type";
            }
            // Item lists are saved under hidden-string names (StringDecoder.Decode, Manager.ItemLists): the same tokens.
            public static partial class ItemList
            {
                /// <summary>
                /// ID and Name reuse the tokens of Columns.ID and Columns.NAME. A change to one
                /// pair must be copied to the other, or the names drift apart.
                /// </summary>
                public const string ID = "s3601790506";
                public const string Name = "s3601777130";
                /// <summary>
                /// The table token "s3601788458" differs from Tables.OUTPUT_PROFILES
                /// ("s3601788790"), so item lists and output profiles are kept in separate tables.
                /// </summary>
                public const string Table = "s3601788458";
            }
            public static partial class Workflow_Connector
            {
                /// <summary>
                /// Every value in this class is lower case except Table. Workflow is "workflowid",
                /// while SQLN.WorkflowSettings.WorkflowId is the mixed-case "WorkflowId".
                /// </summary>
                public const string Active = "active";
                public const string Description = "description";
                public const string GUID = "connectorguid";
                public const string ID = "connectorid";
                public const string OutputProfile = "outputprofile";
                /// <summary>
                /// The connector's settings column is named "connectorsettingsstring", not
                /// "settings".
                /// </summary>
                public const string Settings = "connectorsettingsstring";
                public const string Table = "NorratorWorkflowsConnectors";
                public const string Workflow = "workflowid";
            }
        }
        public static partial class Table
        {
            /// <summary>
            /// Table names here do not follow their member names: ModelOpenAPI is
            /// "ClientSettingsOpenAPI", and Statistics is the only one whose value equals its name.
            /// </summary>
            public const string MachinesInGroups = "MachinesInGroups";
            public const string ModelJalrovikExtra = "ClientSettingsJalrovik";
            public const string ModelOpenAPI = "ClientSettingsOpenAPI";
            public const string ModelRicohExtra = "ClientSettingsRicoh";
            public const string ModelSamsungExtra = "NorratorClientSamsung";
            public const string Statistics = "Statistics";
        }
    }
}

namespace ScanBranFramework
{
    public static partial class C
    {
        /// <summary>
        /// This is a single semicolon. Joining ENGLISH and FRENCH with it gives "English;French",
        /// and splitting that text on it gives the two names back.
        /// </summary>
        public const string DELIMITER = ";";
        /// <summary>
        /// ENGLISH is the same text as Norrator.Settings.AbbyLanguages.English.
        /// Norrator.Language.Languages.EN_US_v8 is "ENG", so the display name and the language code
        /// are not interchangeable.
        /// </summary>
        public const string ENGLISH = "English";
        public const string FRENCH = "French";
        public const string GERMAN = "German";
        public const string ITALIAN = "Italian";
        public const string JAPANESE = "Japanese";
        /// <summary>
        /// This is a two-slot format string. For example, string.Format(LOADING, "Loading", "50%")
        /// gives "Loading 50%", with a single space between the two arguments.
        /// </summary>
        public const string LOADING = "{0} {1}";
        public const string PORTUGUESE = "Portuguese";
        /// <summary>
        /// Each SETTING_ value is the upper-case text after the prefix; for example,
        /// SETTING_SMTPSERVERPORT is "SMTPSERVERPORT". A key written in any other case is different
        /// text.
        /// </summary>
        public const string SETTING_ABBYYFIRSTPAGERECOGNITION = "ABBYYFIRSTPAGERECOGNITION";
        public const string SETTING_AUTOCLEANUP = "AUTOCLEANUP";
        public const string SETTING_AUTOORIENT = "AUTOORIENT";
        public const string SETTING_DESKEW = "DESKEW";
        public const string SETTING_EMBEDDEDSSO = "EMBEDDEDSSO";
        public const string SETTING_FIRSTPAGERECOGNITION = "FIRSTPAGERECOGNITION";
        public const string SETTING_LANGUAGES = "LANGUAGES";
        public const string SETTING_MINCONFIDENCEKNOWNFORM = "MINCONFIDENCEKNOWNFORM";
        public const string SETTING_MINCONFIDENCERECOGNIZE = "MINCONFIDENCERECOGNIZE";
        public const string SETTING_MODE2 = "MODE2";
        public const string SETTING_PROTOCOL = "PROTOCOL";
        public const string SETTING_PROXYSERVERADDRESS = "PROXYSERVERADDRESS";
        public const string SETTING_PROXYSERVERPASSWORD = "PROXYSERVERPASSWORD";
        public const string SETTING_PROXYSERVERPORT = "PROXYSERVERPORT";
        public const string SETTING_PROXYSERVERUSERNAME = "PROXYSERVERUSERNAME";
        public const string SETTING_PROXYUSESAUTHENTICATION = "PROXYUSESAUTHENTICATION";
        public const string SETTING_RASTERRESOLUTION = "RASTERRESOLUTION";
        public const string SETTING_SMTPIMPLICITSSL = "SMTPIMPLICITSSL";
        public const string SETTING_SMTPSERVERADDRESS = "SMTPSERVERADDRESS";
        public const string SETTING_SMTPSERVERDOMAIN = "SMTPSERVERDOMAIN";
        public const string SETTING_SMTPSERVERPORT = "SMTPSERVERPORT";
        public const string SETTING_SMTPSERVERUSEAUTHENTICATION = "SMTPSERVERUSEAUTHENTICATION";
        public const string SETTING_SMTPSERVERUSERNAME = "SMTPSERVERUSERNAME";
        public const string SETTING_SMTPSERVERUSERPASSWORD = "SMTPSERVERUSERPASSWORD";
        public const string SETTING_SMTPUSESSL = "SMTPUSESSL";
        public const string SETTING_SSOAD = "SSOAD";
        public const string SETTING_SSODOMAIN = "SSODOMAIN";
        public const string SETTING_SSOPASSWORD = "SSOPASSWORD";
        public const string SETTING_SSOSERVER = "SSOSERVER";
        public const string SETTING_SSOUSERNAME = "SSOUSERNAME";
        public const string SETTING_SSOWINDOWS = "SSOWINDOWS";
        public const string SETTING_TRADEOFF = "TRADEOFF";
        public const string SETTING_USEBARCODE = "USEBARCODE";
        public const string SETTING_USEOCR = "USEOCR";
        public const string SETTING_USEPROXY = "USEPROXY";
        public const string SETTING_USESSO = "USESSO";
        public const string SETTING_USESYSTEMPROXY = "USESYSTEMPROXY";
        public const string SPANISH = "Spanish";
        /// <summary>
        /// VW_SETTINGS keeps its prefix in the value, unlike the SETTING_ keys, whose prefix is
        /// dropped.
        /// </summary>
        public const string VW_SETTINGS = "VW_SETTINGS";
    }
}

namespace Norrator.Settings
{
    public static partial class Strings
    {
        public static partial class Bot
        {
            /// <summary>
            /// These are two separate strings. Concatenated as ID then GREATER_THAN, they give
            /// "bot&gt;".
            /// </summary>
            public const string GREATER_THAN = ">";
            public const string ID = "bot";
        }
        public static partial class FrontChannel
        {
            /// <summary>
            /// Concatenated as CONNECTOR_NAME + name + CLOSE, the name "Inbox" gives
            /// "{connector:Inbox}". ITEM_LIST_NAME works the same way, giving "{itemlist:Inbox}".
            /// </summary>
            public const string CLOSE = "}";
            public const string CONNECTOR_NAME = "{connector:";
            public const string ITEM_LIST_NAME = "{itemlist:";
            /// <summary>
            /// SEPARATOR is the same "|" as Marks.SINGLE_VERTICAL_BAR, so splitting on either one
            /// gives the same parts.
            /// </summary>
            public const string SEPARATOR = "|";
        }
        public static partial class Hyphens
        {
            /// <summary>
            /// The value is two hyphens; Seperators.DASH is one.
            /// </summary>
            public const string DOUBLE_HUPHEN_TO_HYPHEN = "--";
        }
        public static partial class Marks
        {
            /// <summary>
            /// The escaped literal is one double-quote character. Wrapping a with it on both sides
            /// gives "a" with quotes.
            /// </summary>
            public const string DOUBLE_QUOTE = "\"";
            public const string SINGLE_VERTICAL_BAR = "|";
        }
        public static partial class Parentheses
        {
            /// <summary>
            /// This is a format string with a leading space. For example,
            /// string.Format(IN_PARETHESES, 3) gives " (3)", so it can be appended directly after a
            /// name.
            /// </summary>
            public const string IN_PARETHESES = " ({0})";
        }
        public static partial class Seperators
        {
            public const string DASH = "-";
            /// <summary>
            /// There is a space on both sides of the colon, so "Name" + SPACE_COLON_SPACE + "Value"
            /// gives "Name : Value".
            /// </summary>
            public const string SPACE_COLON_SPACE = " : ";
        }
        /// <summary>
        /// These are the text forms of one and zero. Comparing against them is a string comparison,
        /// so "01" or " 1" does not equal Value_One.
        /// </summary>
        public const string Value_One = "1";
        public const string Value_Zero = "0";
        /// <summary>
        /// The cln_name_ values are lower-case column names, unlike the capitalised names in
        /// Platform.Device. For example, cln_name_name is "name", while Platform.Device.name is
        /// "Name".
        /// </summary>
        public const string cln_name_active = "active";
        public const string cln_name_clusters = "clusters";
        public const string cln_name_data = "data";
        public const string cln_name_id = "id";
        public const string cln_name_idUser = "idUser";
        public const string cln_name_ip = "ip";
        public const string cln_name_masterPassword = "masterPassword";
        public const string cln_name_modules = "modules";
        public const string cln_name_name = "name";
        public const string cln_name_pin = "pin";
        public const string cln_name_port = "port";
        public const string cln_name_type = "type";
        public const string cln_name_username = "username";
        /// <summary>
        /// tbl_name_users is "Users", the same text as Platform.Device.Users.user.
        /// tbl_name_ServerMap keeps its double underscore.
        /// </summary>
        public const string tbl_name_OAuthProfiles = "OAuthProfiles";
        public const string tbl_name_ServerMap = "l9995__server_maps";
        public const string tbl_name_repositorySettings = "RepositorySettings";
        public const string tbl_name_users = "Users";
    }
    public static partial class Platform
    {
        public static partial class Device
        {
            /// <summary>
            /// Device.Id is "ID", while Profiles.id is "Id". The two differ in case, so any lookup
            /// that compares names case-sensitively treats them as different.
            /// </summary>
            public const string Id = "ID";
            public static partial class Protocol
            {
                public static partial class Sso
                {
                    public static partial class Profiles
                    {
                        public const string domain = "Domain";
                        public const string id = "Id";
                        public const string name = "Name";
                        public const string password = "Password";
                        public const string permissions = "Permissions";
                        /// <summary>
                        /// This is the one non-constant member here. It is keyed by the constant
                        /// synchronization, which can be used before its declaration because consts
                        /// are compile-time values. It maps "Synchronization" to
                        /// "Users_SSO_Profiles". readonly fixes only the reference, so the shared
                        /// dictionary's entries can still be changed at run time.
                        /// </summary>
                        public static readonly System.Collections.Generic.Dictionary<string, string> schema = new System.Collections.Generic.Dictionary<string, string> { { synchronization, "Users_SSO_Profiles" } };
                        public const string server = "Server";
                        public const string status = "Status";
                        public const string synchronization = "Synchronization";
                        public const string type = "Type";
                        public const string user = "Username";
                        public const string user_authentication = "UsernameAuthentication";
                    }
                }
            }
            public static partial class Users
            {
                /// <summary>
                /// Several values here differ from their member names: status is "Enabled",
                /// sso_profile_id is "OAuthID", group is "Groups" and user is "Users". Code must
                /// use the constants rather than guess a column from the member name.
                /// </summary>
                public const string email = "Email";
                public const string group = "Groups";
                public const string home_folder = "HomeFolder";
                public const string password = "Password";
                public const string permissions = "Permissions";
                public const string sso_profile_id = "OAuthID";
                public const string status = "Enabled";
                public const string subtype = "Subtype";
                public const string user = "Users";
                public const string username = "Username";
            }
            public static partial class Workflow
            {
                /// <summary>
                /// templates is "WorkflowTemplates" and allowed_workflows is "AllowedWorkflows";
                /// both values are capitalised, unlike their member names.
                /// </summary>
                public const string allowed_workflows = "AllowedWorkflows";
                public const string modules = "Modules";
                public const string templates = "WorkflowTemplates";
            }
            /// <summary>
            /// These are plain capitalised names, the same text as Default.Group.Description, Name
            /// and Type.
            /// </summary>
            public const string description = "Description";
            public const string name = "Name";
            public const string type = "Type";
        }
    }
    // The output profile columns: SaveOutputProfile names them through the hidden string table
    // (StringDecoder.Decode), so the readers use the same tokens.
    public static partial class Columns
    {
        /// <summary>
        /// This class mixes string-table tokens with plain names such as Checksum and Path. A token
        /// column's name gives no hint of its member's meaning, so every column must be referenced
        /// through its constant.
        /// </summary>
        public const string ABBYY_LANGUAGE = "s3601788243";
        public const string ANNOTATIONENABLED = "s3601765471";
        public const string AUTHOR = "s3601788842";
        public const string AUTOROTATION = "s3601787981";
        public const string AUTOROTATIONLEVEL = "s3601788024";
        public const string CERTIFICATEPASSWORD = "s3601764624";
        public const string CERTIFICATEPATH = "s3601764582";
        public const string CONVERTSTRINGSTONUMBERS = "s3601788065";
        public const string COPYENABLED = "s3601765385";
        public const string CUSTOMCERTIFICATE = "s3601764606";
        /// <summary>
        /// Several plain names match other classes: Hits matches RepositorySharesFields.Hits,
        /// History matches RepositoryHistoryFields.Table, and ModifiedDate and User match
        /// RepositoryFields.
        /// </summary>
        public const string Checksum = "Checksum";
        public const string CreateDate = "CreateDate";
        public const string DESKEW = "s3601788265";
        public const string DIGITALSIGNATURE = "s3601764567";
        /// <summary>
        /// DOCUMENT_AUTHOR, DOCUMENT_TITLE, DOCUMENT_SUBJECT and DOCUMENT_KEYWORDS have tokens
        /// different from AUTHOR, TITLE, SUBJECT and KEYWORDS, so each pair names two separate
        /// columns.
        /// </summary>
        public const string DOCUMENT_AUTHOR = "s3601788137";
        public const string DOCUMENT_KEYWORDS = "s3601788200";
        public const string DOCUMENT_SUBJECT = "s3601788222";
        public const string DOCUMENT_TITLE = "s3601788178";
        public const string Description = "Description";
        public const string EDITENABLED = "s3601765426";
        public const string ENHANCELOCALCONTRAST = "s3601766050";
        public const string FORCEMRC = "s3601765505";
        public const string FORCE_DEFAULT_OCR = "s3601788314";
        public const string History = "History";
        public const string Hits = "Hits";
        /// <summary>
        /// ID shares its token with Default.ItemList.ID.
        /// </summary>
        public const string ID = "s3601790506";
        public const string IMAGEBITS = "s3601788814";
        public const string IMAGECOMPRESSION = "s3601765552";
        public const string JPEG_QUALITY = "s3601788088";
        public const string KEEPTEXTCOLOR = "s3601788044";
        public const string KEYWORDS = "s3601788875";
        public const string LAYOUTRETENTION = "s3601766363";
        public const string LINEARIZED = "s3601766382";
        public const string ModifiedDate = "ModifiedDate";
        /// <summary>
        /// NAME is a token column, while Name below is the plain "Name". The two members differ
        /// only in letter case and name different columns.
        /// </summary>
        public const string NAME = "s3601777130";
        public const string NATIVEMODE = "s3601766040";
        public const string Name = "Name";
        public const string OCR = "s3601787929";
        public const string OCRLANGUAGE = "s3601787947";
        public const string OCR_ENGINE = "s3601788395";
        public const string OCR_LANGUAGES = "s3601766078";
        public const string ONEPAGEPERWORKSHEET = "s3601788099";
        public const string OUTPUTFORMAT = "s3601788771";
        public const string OWNERPASSWORD = "s3601765484";
        public const string ObjectId = "ObjectId";
        public const string PDFA = "s3601787956";
        public const string PDFACOMPLIANCEMODE = "s3601766341";
        public const string PDFPROPERTIES = "s3601765823";
        public const string PDFVERSION = "s3601765595";
        public const string PRINTENABLED = "s3601765442";
        public const string PROTECTED = "s3601765402";
        public const string Parent = "Parent";
        public const string Path = "Path";
        public const string REMOVENOISE = "s3601766089";
        public const string REMOVE_EMPTY_PAGES = "s3601788286";
        public const string REMOVE_EMPTY_PAGES_CONFIDENCE = "s3601788362";
        public const string SPLIT = "s3601788292";
        public const string SPLIT_ON_WHITE_PAGES = "s3601788344";
        public const string SPLIT_PAGENUMBER = "s3601788320";
        public const string SUBJECT = "s3601788890";
        public const string SpecialType = "SpecialType";
        public const string SubType = "SubType";
        public const string TEXTOVERIMAGEMODE = "s3601766000";
        public const string TITLE = "s3601788805";
        public const string Type = "Type";
        public const string USEFRAMES = "s3601765857";
        public const string USERPASSWORD = "s3601765527";
        public const string User = "User";
        public const string WRITEPICTURES = "s3601788000";
    }
    public static partial class SQLN
    {
        public static partial class WorkflowSettings
        {
            /// <summary>
            /// Several values differ from their member names: GroupId is "IdGroup", LastUsed is
            /// "SaveTimestamp" and Modules is "WorkflowCurrentModules".
            /// </summary>
            public const string AutoLink = "AutoLink";
            public const string DeleteInvalid = "DeleteInvalid";
            public const string Description = "Description";
            public const string FixedInterval = "FixedInterval";
            public const string GroupId = "IdGroup";
            /// <summary>
            /// ID ("Id") and WorkflowId ("WorkflowId") are two distinct columns.
            /// </summary>
            public const string ID = "Id";
            public const string Icon = "Icon";
            public const string Interval = "Interval";
            /// <summary>
            /// This workflow column is "SaveTimestamp". It is not the session column
            /// MyData._COLUMN_NAME_USERSESSIONS_LASTUSED, which is "LastUsed".
            /// </summary>
            public const string LastUsed = "SaveTimestamp";
            public const string Modules = "WorkflowCurrentModules";
            public const string Name = "Name";
            public const string OrderIndex = "OrderIndex";
            public const string RasterResolution = "RasterResolution";
            public const string RejectCount = "RejectCount";
            public const string SkipProcessing = "SkipProcessing";
            public const string Status = "Status";
            public const string Type = "Type";
            public const string WorkflowId = "WorkflowId";
        }
    }
    public static partial class RepositoryFields
    {
        /// <summary>
        /// The table name "repository" is lower case, while the history, properties and shares
        /// tables are capitalised.
        /// </summary>
        public const string Id = "Id";
        public const string ModifiedDate = "ModifiedDate";
        public const string Table = "repository";
        public const string User = "User";
    }
    public static partial class RepositoryHistoryFields
    {
        /// <summary>
        /// History rows carry their own No column next to ObjectId. ObjectId is the same text in
        /// the history, properties and shares classes and in Columns.
        /// </summary>
        public const string ModifiedDate = "ModifiedDate";
        public const string No = "No";
        public const string ObjectId = "ObjectId";
        public const string Table = "History";
        public const string User = "User";
    }
    public static partial class RepositoryPropertiesFields
    {
        /// <summary>
        /// Id is "OId", a column separate from ObjectId, so the two values must not be swapped when
        /// rows are linked.
        /// </summary>
        public const string Id = "OId";
        public const string Name = "Name";
        public const string ObjectId = "ObjectId";
        public const string Table = "Properties";
        public const string Value = "Value";
    }
    public static partial class RepositorySharesFields
    {
        /// <summary>
        /// Shares use the same "OId" and ObjectId pair as properties, and Hits matches
        /// Columns.Hits.
        /// </summary>
        public const string Hits = "Hits";
        public const string Id = "OId";
        public const string ObjectId = "ObjectId";
        public const string Table = "Shares";
        public const string URL = "URL";
    }
}
