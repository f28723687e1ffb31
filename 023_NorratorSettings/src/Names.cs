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
            public const string ButtonName = "ButtonName";
            public const string ClientId = "ClientId";
            public const string GroupId = "GroupId";
            public const string ISetupAppVersion = "ISetupAppVersion";
            public const string InstalledScanAppVersion = "InstalledScanAppVersion";
            public const string JalrovikUsername = "JalrovikUsername";
            public const string LastInstallResult = "LastInstallResult";
            public const string MachinePassword = "MachinePassword";
            public const string MachineUsername = "MachineUsername";
            public const string ModelName = "ModelName";
            public const string OpenApiPassword = "OpenApiPassword";
            public const string OpenApiUsername = "OpenApiUsername";
            public const string Passsword = "Passsword";
            public const string ScanAppVersion = "ScanAppVersion";
            public const string Serial = "Serial";
            public const string SetupAppVersion = "SetupAppVersion";
            public const string Type = "Type";
            public const string UseAuthentication = "UseAuthentication";
            public const string UseSSL = "UseSSL";
            public const string UseSmartUX = "UseSmartUX";
            public const string UseWebClient = "UseWebClient";
            public const string WebPassword = "WebPassword";
            public const string WebUsername = "WebUsername";
        }
        public static partial class Default
        {
            public static partial class Group
            {
                public const string AllowedWorkflows = "AllowedWorkflows";
                public const string Authentication = "Authentication";
                public const string Description = "Description";
                public const string ID = "ID";
                public const string Name = "Name";
                public const string Status = "Status";
                public const string Table = "Groups";
                public const string Type = "Type";
            }
            public static partial class ItemList
            {
                public const string ID = "ID";
                public const string Name = "Name";
                public const string Table = "ItemLists";
            }
            public static partial class Workflow_Connector
            {
                public const string Active = "Active";
                public const string Description = "Description";
                public const string GUID = "Guid";
                public const string ID = "ID";
                public const string OutputProfile = "OutputProfile";
                public const string Settings = "Settings";
                public const string Table = "WorkflowConnector";
                public const string Workflow = "Workflow";
            }
        }
        public static partial class Table
        {
            public const string MachinesInGroups = "MachinesInGroups";
            public const string ModelJalrovikExtra = "ClientSettingsJalrovik";
            public const string ModelOpenAPI = "ClientSettingsOpenAPI";
            public const string ModelRicohExtra = "ClientSettingsRicoh";
            public const string ModelSamsungExtra = "ClientSettingsSamsung";
            public const string Statistics = "Statistics";
        }
    }
}

namespace ScanBranFramework
{
    public static partial class C
    {
        public const string DELIMITER = ";";
        public const string ENGLISH = "English";
        public const string FRENCH = "French";
        public const string GERMAN = "German";
        public const string ITALIAN = "Italian";
        public const string JAPANESE = "Japanese";
        public const string LOADING = "{0} {1}";
        public const string PORTUGUESE = "Portuguese";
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
        public const string VW_SETTINGS = "VW_SETTINGS";
    }
}

namespace Norrator.Settings
{
    public static partial class Strings
    {
        public static partial class Bot
        {
            public const string GREATER_THAN = ">";
            public const string ID = "bot";
        }
        public static partial class FrontChannel
        {
            public const string CLOSE = "}";
            public const string CONNECTOR_NAME = "{connector:";
            public const string ITEM_LIST_NAME = "{itemlist:";
            public const string SEPARATOR = "|";
        }
        public static partial class Hyphens
        {
            public const string DOUBLE_HUPHEN_TO_HYPHEN = "--";
        }
        public static partial class Marks
        {
            public const string DOUBLE_QUOTE = "\"";
            public const string SINGLE_VERTICAL_BAR = "|";
        }
        public static partial class Parentheses
        {
            public const string IN_PARETHESES = " ({0})";
        }
        public static partial class Seperators
        {
            public const string DASH = "-";
            public const string SPACE_COLON_SPACE = " : ";
        }
        public const string Value_One = "1";
        public const string Value_Zero = "0";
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
        public const string tbl_name_OAuthProfiles = "OAuthProfiles";
        public const string tbl_name_ServerMap = "l9995__server_maps";
        public const string tbl_name_repositorySettings = "RepositorySettings";
        public const string tbl_name_users = "Users";
    }
    public static partial class Platform
    {
        public static partial class Device
        {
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
                        public static readonly System.Collections.Generic.Dictionary<string, string> schema = new System.Collections.Generic.Dictionary<string, string> { { synchronization, "Users_SSO_Profiles" } };
                        public const string server = "Server";
                        public const string status = "Status";
                        public const string synchronization = "Synchronization";
                        public const string type = "Type";
                        public const string user = "User";
                        public const string user_authentication = "UserAuthentication";
                    }
                }
            }
            public static partial class Users
            {
                public const string email = "Email";
                public const string group = "Groups";
                public const string home_folder = "HomeFolder";
                public const string password = "Password";
                public const string permissions = "Permissions";
                public const string sso_profile_id = "SsoProfileId";
                public const string status = "Enabled";
                public const string subtype = "Subtype";
                public const string user = "Users";
                public const string username = "Username";
            }
            public static partial class Workflow
            {
                public const string allowed_workflows = "AllowedWorkflows";
                public const string modules = "Modules";
                public const string templates = "WorkflowTemplates";
            }
            public const string description = "Description";
            public const string name = "Name";
            public const string type = "Type";
        }
    }
    public static partial class Columns
    {
        public const string ABBYY_LANGUAGE = "ABBYYLANGUAGE";
        public const string ANNOTATIONENABLED = "Annotationenabled";
        public const string AUTHOR = "Author";
        public const string AUTOROTATION = "Autorotation";
        public const string AUTOROTATIONLEVEL = "Autorotationlevel";
        public const string CERTIFICATEPASSWORD = "Certificatepassword";
        public const string CERTIFICATEPATH = "Certificatepath";
        public const string CONVERTSTRINGSTONUMBERS = "Convertstringstonumbers";
        public const string COPYENABLED = "Copyenabled";
        public const string CUSTOMCERTIFICATE = "Customcertificate";
        public const string Checksum = "Checksum";
        public const string CreateDate = "CreateDate";
        public const string DESKEW = "Deskew";
        public const string DIGITALSIGNATURE = "Digitalsignature";
        public const string DOCUMENT_AUTHOR = "DOCUMENTAUTHOR";
        public const string DOCUMENT_KEYWORDS = "DOCUMENTKEYWORDS";
        public const string DOCUMENT_SUBJECT = "DOCUMENTSUBJECT";
        public const string DOCUMENT_TITLE = "DOCUMENTTITLE";
        public const string Description = "Description";
        public const string EDITENABLED = "Editenabled";
        public const string ENHANCELOCALCONTRAST = "Enhancelocalcontrast";
        public const string FORCEMRC = "Forcemrc";
        public const string FORCE_DEFAULT_OCR = "FORCEDEFAULTOCR";
        public const string History = "History";
        public const string Hits = "Hits";
        public const string ID = "ID";
        public const string IMAGEBITS = "Imagebits";
        public const string IMAGECOMPRESSION = "Imagecompression";
        public const string JPEG_QUALITY = "JPEGQUALITY";
        public const string KEEPTEXTCOLOR = "Keeptextcolor";
        public const string KEYWORDS = "Keywords";
        public const string LAYOUTRETENTION = "Layoutretention";
        public const string LINEARIZED = "Linearized";
        public const string ModifiedDate = "ModifiedDate";
        public const string NAME = "Name";
        public const string NATIVEMODE = "Nativemode";
        public const string Name = "Name";
        public const string OCR = "OCR";
        public const string OCRLANGUAGE = "Ocrlanguage";
        public const string OCR_ENGINE = "OCRENGINE";
        public const string OCR_LANGUAGES = "OCRLANGUAGES";
        public const string ONEPAGEPERWORKSHEET = "Onepageperworksheet";
        public const string OUTPUTFORMAT = "Outputformat";
        public const string OWNERPASSWORD = "Ownerpassword";
        public const string ObjectId = "ObjectId";
        public const string PDFA = "Pdfa";
        public const string PDFACOMPLIANCEMODE = "Pdfacompliancemode";
        public const string PDFPROPERTIES = "Pdfproperties";
        public const string PDFVERSION = "Pdfversion";
        public const string PRINTENABLED = "Printenabled";
        public const string PROTECTED = "Protected";
        public const string Parent = "Parent";
        public const string Path = "Path";
        public const string REMOVENOISE = "Removenoise";
        public const string REMOVE_EMPTY_PAGES = "REMOVEEMPTYPAGES";
        public const string REMOVE_EMPTY_PAGES_CONFIDENCE = "REMOVEEMPTYPAGESCONFIDENCE";
        public const string SPLIT = "Split";
        public const string SPLIT_ON_WHITE_PAGES = "SPLITONWHITEPAGES";
        public const string SPLIT_PAGENUMBER = "SPLITPAGENUMBER";
        public const string SUBJECT = "Subject";
        public const string SpecialType = "SpecialType";
        public const string SubType = "SubType";
        public const string TEXTOVERIMAGEMODE = "Textoverimagemode";
        public const string TITLE = "Title";
        public const string Type = "Type";
        public const string USEFRAMES = "Useframes";
        public const string USERPASSWORD = "Userpassword";
        public const string User = "User";
        public const string WRITEPICTURES = "Writepictures";
    }
    public static partial class SQLN
    {
        public static partial class WorkflowSettings
        {
            public const string AutoLink = "AutoLink";
            public const string DeleteInvalid = "DeleteInvalid";
            public const string Description = "Description";
            public const string FixedInterval = "FixedInterval";
            public const string GroupId = "IdGroup";
            public const string ID = "Id";
            public const string Icon = "Icon";
            public const string Interval = "Interval";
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
        public const string Id = "Id";
        public const string ModifiedDate = "ModifiedDate";
        public const string Table = "repository";
        public const string User = "User";
    }
    public static partial class RepositoryHistoryFields
    {
        public const string ModifiedDate = "ModifiedDate";
        public const string No = "No";
        public const string ObjectId = "ObjectId";
        public const string Table = "History";
        public const string User = "User";
    }
    public static partial class RepositoryPropertiesFields
    {
        public const string Id = "OId";
        public const string Name = "Name";
        public const string ObjectId = "ObjectId";
        public const string Table = "Properties";
        public const string Value = "Value";
    }
    public static partial class RepositorySharesFields
    {
        public const string Hits = "Hits";
        public const string Id = "OId";
        public const string ObjectId = "ObjectId";
        public const string Table = "Shares";
        public const string URL = "URL";
    }
}
