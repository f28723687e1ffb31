/*
 * Keeps one row of server settings in memory: mail server, proxy, single sign-on and free-form
 * recognition options. The constructor fills in defaults. Load starts from those defaults and then
 * copies in the columns of the settings row whose id is 1. Save writes the same fields back to
 * that row with a single update command. Flags travel as the text "1" or "0", enums as their
 * integer values, and the language list as one string joined by a delimiter. Both methods log
 * exceptions and swallow them: Load returns whatever it had read so far, and Save returns the
 * error text.
 */
namespace Norrator.Settings
{
    /// <summary>
    /// Instances are plain value holders. The four static fields are shared by every instance; Load
    /// and Save never read or write them.
    /// </summary>
    public class ServerSettings
    {
        /// <summary>
        /// Load casts the stored integer straight to this enum and Save casts it back, so member
        /// order is the storage format: SMTP is 0, Exchange is 1 and Office365 is 2. Reordering or
        /// inserting a member changes the meaning of rows already saved.
        /// </summary>
        public enum ProtocolType
        {
            SMTP,
            Exchange,
            Office365
        }

        /// <summary>
        /// These static instances are created once, when the type is first used. They are
        /// independent of the per-instance settings that Load fills.
        /// </summary>
        public static Norrator.Settings.SSO.Windows WindowsSSOSettings = new SSO.Windows();
        public static Norrator.Settings.SSO.AD ADSSOSettings = new SSO.AD();
        public static Norrator.Settings.bESTLink.Client bESTLinkClient = new bESTLink.Client();
        public static Norrator.Settings.SSO.Client SSOClient = new SSO.Client();

        /// <summary>
        /// These defaults are what a caller gets for any field Load could not read, whether the
        /// settings row was missing or the read failed partway.
        /// </summary>
        public ServerSettings()
        {
            SmtpProtocol = ProtocolType.SMTP;
            // SmtpServerAddress, SmtpServerUserName, SmtpServerUserPassword, ProxyServerAddress
            // and the proxy credentials get no default here. They stay null until Load sets them,
            // and Save would then pass null as the column value.
            SmtpServerPort = 25;
            SmtpServerUseAuthentication = false;
            SmtpServerDomain = string.Empty;
            SmtpSSL = false;
            // This is an integer rather than a flag. Load and Save convert it with Convert.ToInt32
            // and ToString, so any integer value round-trips unchanged.
            SmtpImplicitSSL = 0;
            UseProxy = false;
            // UseProxy and UseSystemProxy are separate flags. Nothing here keeps them consistent,
            // so by default the system proxy flag is true even though UseProxy is false.
            UseSystemProxy = true;
            ProxyServerPort = 8080;
            ProxyUsesAuthentication = false;
            UseSSO = false;
            SSOWindows = true;
            SSOAD = false;
            SSOServer = string.Empty;
            SSODomain = string.Empty;
            SSOUsername = string.Empty;
            SSOPassword = string.Empty;

            FreeForm_MinConfidenceKnownForm = 30;
            FreeForm_MinConfidenceRecognize = 80;
            // The chained assignment sets both first-page recognition flags to true. Load reads
            // them from two separate columns, so they can differ afterwards.
            FreeForm_FirstPageRecognition = FreeForm_AbbyyFirstPageRecognition = true;
            FreeForm_AutoCleanup = true;
            FreeForm_UseOcr = true;
            FreeForm_UseBarcode = true;
            FreeForm_RasterResolution = 200;
            // Balanced is stored as 1 and Quality (set two lines below) is also stored as 1,
            // because Save writes each enum's integer value.
            FreeForm_Tradeoff = FreeFormTradeoff.Balanced;
            FreeForm_Deskew = true;
            FreeForm_AutoOrient = true;
            FreeForm_Mode = FreeFormMode.Quality;
            // This default list only survives when no row is read. Load replaces it with a new
            // list built from the stored column, so an empty stored value gives an empty list, not
            // these languages.
            FreeForm_Languages = new System.Collections.Generic.List<string> { ScanBranFramework.C.ENGLISH, ScanBranFramework.C.PORTUGUESE, ScanBranFramework.C.SPANISH, ScanBranFramework.C.FRENCH, ScanBranFramework.C.GERMAN, ScanBranFramework.C.ITALIAN, ScanBranFramework.C.JAPANESE };
            EmbeddedSSO = false;
            CheckCredentials = false;
        }

        /// <summary>
        /// This and every property below are plain wrappers over a backing field, with no checks. A
        /// port of 0 or a negative number, an empty address or an out-of-range enum is kept as
        /// given.
        /// </summary>
        private ProtocolType smtpProtocol;
        public ProtocolType SmtpProtocol
        {
            get
            {
                return smtpProtocol;
            }
            set
            {
                smtpProtocol = value;
            }
        }

        private string smtpServerAddress;
        public string SmtpServerAddress
        {
            get
            {
                return smtpServerAddress;
            }
            set
            {
                smtpServerAddress = value;
            }
        }

        private int smtpServerPort;
        public int SmtpServerPort
        {
            get
            {
                return smtpServerPort;
            }
            set
            {
                smtpServerPort = value;
            }
        }

        private bool smtpServerUseAuthentication;
        public bool SmtpServerUseAuthentication
        {
            get
            {
                return smtpServerUseAuthentication;
            }
            set
            {
                smtpServerUseAuthentication = value;
            }
        }

        private string smtpServerDomain;
        public string SmtpServerDomain
        {
            get
            {
                return smtpServerDomain;
            }
            set
            {
                smtpServerDomain = value;
            }
        }

        private string smtpServerUserName;
        public string SmtpServerUserName
        {
            get
            {
                return smtpServerUserName;
            }
            set
            {
                smtpServerUserName = value;
            }
        }

        private string smtpServerUserPassword;
        public string SmtpServerUserPassword
        {
            get
            {
                return smtpServerUserPassword;
            }
            set
            {
                smtpServerUserPassword = value;
            }
        }

        private bool smtpSSL;
        public bool SmtpSSL
        {
            get
            {
                return smtpSSL;
            }
            set
            {
                smtpSSL = value;
            }
        }

        private int smtpImplicitSSL;
        public int SmtpImplicitSSL
        {
            get
            {
                return smtpImplicitSSL;
            }
            set
            {
                smtpImplicitSSL = value;
            }
        }

        private bool useProxy;
        public bool UseProxy
        {
            get
            {
                return useProxy;
            }
            set
            {
                useProxy = value;
            }
        }

        private bool useSystemProxy;
        public bool UseSystemProxy
        {
            get
            {
                return useSystemProxy;
            }
            set
            {
                useSystemProxy = value;
            }
        }

        private string proxyServerAddress;
        public string ProxyServerAddress
        {
            get
            {
                return proxyServerAddress;
            }
            set
            {
                proxyServerAddress = value;
            }
        }

        private int proxyServerPort;
        public int ProxyServerPort
        {
            get
            {
                return proxyServerPort;
            }
            set
            {
                proxyServerPort = value;
            }
        }

        private bool proxyUsesAuthentication;
        public bool ProxyUsesAuthentication
        {
            get
            {
                return proxyUsesAuthentication;
            }
            set
            {
                proxyUsesAuthentication = value;
            }
        }

        private string proxyServerUsername;
        public string ProxyServerUsername
        {
            get
            {
                return proxyServerUsername;
            }
            set
            {
                proxyServerUsername = value;
            }
        }

        private string proxyServerPassword;
        public string ProxyServerPassword
        {
            get
            {
                return proxyServerPassword;
            }
            set
            {
                proxyServerPassword = value;
            }
        }

        private bool useSSO;
        public bool UseSSO
        {
            get
            {
                return useSSO;
            }
            set
            {
                useSSO = value;
            }
        }

        private bool ssoWindows;
        public bool SSOWindows
        {
            get
            {
                return ssoWindows;
            }
            set
            {
                ssoWindows = value;
            }
        }

        private bool ssoAD;
        public bool SSOAD
        {
            get
            {
                return ssoAD;
            }
            set
            {
                ssoAD = value;
            }
        }

        private string ssoServer;
        public string SSOServer
        {
            get
            {
                return ssoServer;
            }
            set
            {
                ssoServer = value;
            }
        }

        private string ssoDomain;
        public string SSODomain
        {
            get
            {
                return ssoDomain;
            }
            set
            {
                ssoDomain = value;
            }
        }

        private string ssoUsername;
        public string SSOUsername
        {
            get
            {
                return ssoUsername;
            }
            set
            {
                ssoUsername = value;
            }
        }

        private string ssoPassword;
        public string SSOPassword
        {
            get
            {
                return ssoPassword;
            }
            set
            {
                ssoPassword = value;
            }
        }

        /// <summary>
        /// Builds a ServerSettings from the database: it starts from constructor defaults, selects
        /// the row with id 1 from the settings view, and copies each column into a field. It never
        /// throws; failures are logged and the partly filled object is still returned.
        /// </summary>
        public static ServerSettings Load()
        {
            // The reader is declared outside the try. If ExecuteReader throws, it stays null, the
            // using block is never reached, and the catch below handles the error.
            var dr = default(System.Data.Common.DbDataReader);
            Norrator.Log.General.Detailed(string.Format(ScanBranFramework.C.LOADING, Norrator.Language.Resource.Loading, Norrator.Language.Resource.Settings.ToLower()));

            // The instance is created before the try so that the return below always has an object
            // with at least the defaults.
            var settings = new ServerSettings();
            try
            {
                Manager.Engine eng = Manager.CurrentEngine;
                Manager.SQLSelectCommand cmd = new Manager.SQLSelectCommand();
                cmd.Table = ScanBranFramework.C.VW_SETTINGS;
                cmd.AllObjects = true;
                // The settings live in a single row keyed by id 1, the same key Save updates.
                cmd.Where.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>("id", new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = "1" }));
                dr = eng.ExecuteReader(cmd);
                using (dr)
                {
                    // With no matching row the loop body never runs and the defaults stand. With
                    // several rows, the last one read overwrites the others.
                    while (dr.Read())
                    {
                        // Text columns go through ToString, so a database null becomes an empty
                        // string rather than null. Convert.ToInt32 on a database null throws, so a
                        // null numeric column stops the loop mid-row: fields assigned earlier keep
                        // their loaded values and later ones keep their defaults.
                        settings.SmtpServerAddress = dr[ScanBranFramework.C.SETTING_SMTPSERVERADDRESS].ToString();
                        settings.SmtpServerPort = System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_SMTPSERVERPORT]);
                        // A flag is true only when the stored text is exactly "1". For example "1"
                        // gives true, while "0", "01", "true" or an empty value give false.
                        settings.SmtpServerUseAuthentication = dr[ScanBranFramework.C.SETTING_SMTPSERVERUSEAUTHENTICATION].ToString().Equals("1");
                        settings.SmtpServerUserName = dr[ScanBranFramework.C.SETTING_SMTPSERVERUSERNAME].ToString();
                        settings.SmtpServerUserPassword = dr[ScanBranFramework.C.SETTING_SMTPSERVERUSERPASSWORD].ToString();
                        settings.SmtpSSL = dr[ScanBranFramework.C.SETTING_SMTPUSESSL].ToString().Equals("1");
                        settings.SmtpImplicitSSL = System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_SMTPIMPLICITSSL]);
                        settings.UseProxy = dr[ScanBranFramework.C.SETTING_USEPROXY].ToString().Equals("1");
                        settings.UseSystemProxy = dr[ScanBranFramework.C.SETTING_USESYSTEMPROXY].ToString().Equals("1");
                        settings.ProxyServerAddress = dr[ScanBranFramework.C.SETTING_PROXYSERVERADDRESS].ToString();
                        settings.ProxyServerPort = System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_PROXYSERVERPORT]);
                        settings.ProxyUsesAuthentication = dr[ScanBranFramework.C.SETTING_PROXYUSESAUTHENTICATION].ToString().Equals("1");
                        settings.ProxyServerUsername = dr[ScanBranFramework.C.SETTING_PROXYSERVERUSERNAME].ToString();
                        settings.ProxyServerPassword = dr[ScanBranFramework.C.SETTING_PROXYSERVERPASSWORD].ToString();
                        settings.UseSSO = dr[ScanBranFramework.C.SETTING_USESSO].ToString().Equals("1");
                        settings.SSOWindows = dr[ScanBranFramework.C.SETTING_SSOWINDOWS].ToString().Equals("1");
                        settings.SSOAD = dr[ScanBranFramework.C.SETTING_SSOAD].ToString().Equals("1");
                        settings.SSOServer = dr[ScanBranFramework.C.SETTING_SSOSERVER].ToString();
                        settings.SSODomain = dr[ScanBranFramework.C.SETTING_SSODOMAIN].ToString();
                        settings.SSOUsername = dr[ScanBranFramework.C.SETTING_SSOUSERNAME].ToString();
                        settings.SSOPassword = dr[ScanBranFramework.C.SETTING_SSOPASSWORD].ToString();
                        // The integer is cast without a range check. A stored 5 yields a
                        // ProtocolType value with no named member, and that value passes through
                        // to whatever reads SmtpProtocol.
                        settings.SmtpProtocol = (ProtocolType)System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_PROTOCOL]);
                        settings.SmtpServerDomain = dr[ScanBranFramework.C.SETTING_SMTPSERVERDOMAIN].ToString();
                        settings.FreeForm_MinConfidenceKnownForm = System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_MINCONFIDENCEKNOWNFORM]);
                        settings.FreeForm_MinConfidenceRecognize = System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_MINCONFIDENCERECOGNIZE]);
                        settings.FreeForm_FirstPageRecognition = dr[ScanBranFramework.C.SETTING_FIRSTPAGERECOGNITION].ToString().Equals("1");
                        settings.FreeForm_AbbyyFirstPageRecognition = dr[ScanBranFramework.C.SETTING_ABBYYFIRSTPAGERECOGNITION].ToString().Equals("1");
                        settings.FreeForm_AutoCleanup = dr[ScanBranFramework.C.SETTING_AUTOCLEANUP].ToString().Equals("1");
                        settings.FreeForm_UseOcr = dr[ScanBranFramework.C.SETTING_USEOCR].ToString().Equals("1");
                        settings.FreeForm_UseBarcode = dr[ScanBranFramework.C.SETTING_USEBARCODE].ToString().Equals("1");
                        // Unlike the other integer columns, this one is turned into text first and
                        // then parsed. A database null therefore becomes an empty string, and
                        // parsing that throws a FormatException instead of a cast error.
                        settings.FreeForm_RasterResolution = System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_RASTERRESOLUTION].ToString());
                        settings.FreeForm_Tradeoff = (FreeFormTradeoff)System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_TRADEOFF]);
                        // The mode is read from the column named by SETTING_MODE2, which is the
                        // same constant Save writes.
                        settings.FreeForm_Mode = (FreeFormMode)System.Convert.ToInt32(dr[ScanBranFramework.C.SETTING_MODE2]);
                        settings.FreeForm_Deskew = dr[ScanBranFramework.C.SETTING_DESKEW].ToString().Equals("1");
                        settings.FreeForm_AutoOrient = dr[ScanBranFramework.C.SETTING_AUTOORIENT].ToString().Equals("1");
                        // The stored text is split on the delimiter, and RemoveEmptyEntries drops
                        // blanks. Taking D as the delimiter, "XDDY" gives the two entries X and Y,
                        // and an empty column gives an empty list.
                        settings.FreeForm_Languages = new System.Collections.Generic.List<string>(dr[ScanBranFramework.C.SETTING_LANGUAGES].ToString().Split(new[] { ScanBranFramework.C.DELIMITER }, System.StringSplitOptions.RemoveEmptyEntries));
                        settings.EmbeddedSSO = dr[ScanBranFramework.C.SETTING_EMBEDDEDSSO].ToString().Equals("1");
                        // This column is named by a literal rather than a constant. It must match
                        // the literal used in Save, or the value will not round-trip.
                        settings.CheckCredentials = dr["checkcredentials"].ToString().Equals("1");
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Only the message is logged. The caller still gets the object, partly loaded,
                // with no sign that anything failed.
                Norrator.Log.General.Error(ex.Message);
            }

            return settings;
        }

        /// <summary>
        /// Stored as its integer: Accurate is 0, Balanced is 1 and Fast is 2. Reordering the
        /// members changes what saved rows mean.
        /// </summary>
        public enum FreeFormTradeoff
        {
            Accurate,
            Balanced,
            Fast,
        }

        /// <summary>
        /// Stored as its integer: Fast is 0 and Quality is 1. The Fast here is a different value
        /// from FreeFormTradeoff.Fast, which is 2.
        /// </summary>
        public enum FreeFormMode
        {
            Fast,
            Quality,
        }

        /// <summary>
        /// These are public fields rather than properties. Load assigns them and Save reads them,
        /// using the same column constants as the properties above.
        /// </summary>
        public int FreeForm_MinConfidenceKnownForm;
        public int FreeForm_MinConfidenceRecognize;
        public bool FreeForm_FirstPageRecognition;
        public bool FreeForm_AbbyyFirstPageRecognition;
        public bool FreeForm_AutoCleanup;
        public bool FreeForm_UseOcr;
        public bool FreeForm_UseBarcode;
        public int FreeForm_RasterResolution;
        public FreeFormTradeoff FreeForm_Tradeoff;
        public bool FreeForm_Deskew;
        public bool FreeForm_AutoOrient;
        public FreeFormMode FreeForm_Mode;
        /// <summary>
        /// Load replaces the whole list with a new one. Save joins it with the delimiter, so a
        /// language name that contains the delimiter would come back as separate entries.
        /// </summary>
        public System.Collections.Generic.List<string> FreeForm_Languages;

        public bool EmbeddedSSO;

        public bool CheckCredentials;

        /// <summary>
        /// Writes every setting to the row with id 1 as a single update. It returns an empty string
        /// on success, or a message when the update did not affect exactly one row or an exception
        /// was thrown.
        /// </summary>
        public string Save()
        {
            // An empty result is the success signal for callers. Each failure path below replaces
            // it with text.
            var t = string.Empty;
            // The log message reuses the loading format string, with the saving resource in place
            // of the loading one.
            Norrator.Log.General.Detailed(string.Format(ScanBranFramework.C.LOADING, Norrator.Language.Resource.Saving, Norrator.Language.Resource.Settings.ToLower()));

            try
            {
                Manager.Engine eng = Manager.CurrentEngine;

                // The engine takes a list of commands, and only this one update is added to it.
                // Its result is compared against a single row.
                var cmds = new System.Collections.Generic.List<Manager.SQLCommand>();
                var cmd = new Manager.SQLUpdateCommand();
                cmd.Table = ScanBranFramework.C.VW_SETTINGS;
                // Each column is a pair of a column-name constant and a typed value. The value is
                // always a string, either converted with ToString or chosen as "1" or "0",
                // matching the conversions Load applies.
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SMTPSERVERADDRESS, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.VarChar, Value = SmtpServerAddress }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SMTPSERVERPORT, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = SmtpServerPort.ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SMTPSERVERUSEAUTHENTICATION, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = SmtpServerUseAuthentication ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SMTPSERVERUSERNAME, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.VarChar, Value = SmtpServerUserName }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SMTPSERVERUSERPASSWORD, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.VarChar, Value = SmtpServerUserPassword }));
                // This entry, like the one after it, names the types through the shorter Database
                // namespace, which resolves to the same types as the fully qualified names on the
                // other lines.
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Database.SQLData>(ScanBranFramework.C.SETTING_SMTPUSESSL, new Database.SQLData() { DataType = Database.DataType.Integer, Value = SmtpSSL ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SMTPIMPLICITSSL, new Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = SmtpImplicitSSL.ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_USEPROXY, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = UseProxy ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_USESYSTEMPROXY, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = UseSystemProxy ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_PROXYSERVERADDRESS, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.VarChar, Value = ProxyServerAddress }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_PROXYSERVERPORT, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = ProxyServerPort.ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_PROXYUSESAUTHENTICATION, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = ProxyUsesAuthentication ? "1" : "0" }));
                // From here on, several columns are marked Text instead of VarChar or Integer,
                // including flags such as UseSSO. The value sent is still "1" or "0", and Load
                // only checks for "1", so either type round-trips.
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_PROXYSERVERUSERNAME, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = ProxyServerUsername }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_PROXYSERVERPASSWORD, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = ProxyServerPassword }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_USESSO, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = UseSSO ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SSOWINDOWS, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = SSOWindows ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SSOAD, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = SSOAD ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SSOSERVER, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = SSOServer }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SSODOMAIN, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = SSODomain }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SSOUSERNAME, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = SSOUsername }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SSOPASSWORD, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = SSOPassword }));
                // Enums are written as their integer values, the inverse of the casts in Load.
                // Office365, for example, is written as "2".
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_PROTOCOL, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = ((int)SmtpProtocol).ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_SMTPSERVERDOMAIN, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = SmtpServerDomain }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_MINCONFIDENCEKNOWNFORM, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = FreeForm_MinConfidenceKnownForm.ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_MINCONFIDENCERECOGNIZE, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = FreeForm_MinConfidenceRecognize.ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_FIRSTPAGERECOGNITION, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = FreeForm_FirstPageRecognition ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_ABBYYFIRSTPAGERECOGNITION, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = FreeForm_AbbyyFirstPageRecognition ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_AUTOCLEANUP, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = FreeForm_AutoCleanup ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_USEOCR, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = FreeForm_UseOcr ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_USEBARCODE, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = FreeForm_UseBarcode ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_RASTERRESOLUTION, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = FreeForm_RasterResolution.ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_TRADEOFF, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = ((int)FreeForm_Tradeoff).ToString() }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_DESKEW, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = FreeForm_Deskew ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_AUTOORIENT, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = FreeForm_AutoOrient ? "1" : "0" }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_MODE2, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = ((int)FreeForm_Mode).ToString() }));
                // This joins the list with the same delimiter that Load splits on. An empty list
                // is written as an empty string, which Load reads back as an empty list.
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_LANGUAGES, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Text, Value = string.Join(ScanBranFramework.C.DELIMITER, FreeForm_Languages) }));
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>(ScanBranFramework.C.SETTING_EMBEDDEDSSO, new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = EmbeddedSSO ? "1" : "0" }));
                // This literal column name must match the one Load reads.
                cmd.Columns.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>("checkcredentials", new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = CheckCredentials ? "1" : "0" }));

                // Same key as Load. Save only updates and never inserts, so without a row whose id
                // is 1 nothing is stored.
                cmd.Where.Add(new System.Collections.Generic.KeyValuePair<string, Norrator.Database.SQLData>("id", new Norrator.Database.SQLData() { DataType = Norrator.Database.DataType.Integer, Value = "1" }));
                cmds.Add(cmd);

                // Any result other than 1 is reported as a failed update. No exception is raised
                // in that case.
                if (eng.ExecuteNonQuery(cmds) != 1)
                {
                    // The localized message goes back to the caller instead of an exception.
                    t = Norrator.Language.Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (System.Exception ex)
            {
                Norrator.Log.General.Error(ex.Message);
                // The exception text becomes the return value, so the caller can show why saving
                // failed.
                t = ex.Message;
            }

            // An empty string here means the single expected row was updated.
            return t;
        }
    }
}
