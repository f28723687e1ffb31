/*
 * Saves the extra per-client settings for Samsung, Sharp, Xerox and Lexmark devices, reads them
 * back for Sharp, Xerox and Lexmark, and loads the connector rows attached to a workflow. Each
 * device has its own table keyed by client id. Every save builds a single replace command through
 * the shared static engine, with the id both as a primary-key column and as a where condition, and
 * reports success only when the engine returns 1. Each load starts from a newly constructed
 * settings object and overwrites its fields from any matching row, so a missing row leaves the
 * constructor defaults. Booleans are stored as the strings "1" and "0" and read back by comparing
 * the column text to "1".
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings
{
    public partial class Manager
    {
        #region Samsung
        /// <summary>
        /// Writes the Samsung fields for one client into NorratorClientSamsung and returns true
        /// only when ExecuteNonQuery returns exactly 1; any other count, including 0, gives false.
        /// </summary>
        public bool SaveSamsungExtraSettings(int clientId, Client.ClientSettingsSamsung settings)
        {
            Engine engine = Manager._engine;
            // ExecuteNonQuery takes a list of commands, so the single replace command is wrapped
            // in a one-item list.
            List<Manager.SQLCommand> sqlCommands = new List<Manager.SQLCommand>();
            Manager.SQLReplaceCommand command = new Manager.SQLReplaceCommand { Table = "NorratorClientSamsung" };
            // The id appears twice: here as a column flagged PrimaryKey, and again as the where
            // condition added after the other columns. Every save method in this class follows the
            // same pattern.
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString(), PrimaryKey = true }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Model_Name", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.ModelName }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Serial", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.Serial }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Web_Username", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.WebUsername }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Web_Password", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.WebPassword }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Last_Install_Result", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.LastInstallResult }));
            // The Integer column holds "1" or "0". A load that compares the text to "1" turns any
            // other stored value into false.
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Web_Client", new Database.SQLData() { DataType = Database.DataType.Integer, Value = settings.WebClient ? "1" : "0" }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Smart_UX", new Database.SQLData() { DataType = Database.DataType.Integer, Value = settings.SmartUX ? "1" : "0" }));
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString() }));
            sqlCommands.Add(command);

            // Equals(1) compares the int result with the literal 1, so a result of 2 returns false
            // just as 0 does.
            return engine.ExecuteNonQuery(sqlCommands).Equals(1);
        }
        #endregion

        #region Sharp
        /// <summary>
        /// Same shape as the Samsung save, with only model name, serial and last install result
        /// besides the id. The column names must match the ones LoadSharpExtraSettings reads.
        /// </summary>
        public bool SaveSharpExtraSettings(int clientId, Client.ClientSettingsSharp settings)
        {
            Engine engine = Manager._engine;
            List<Manager.SQLCommand> sqlCommands = new List<Manager.SQLCommand>();
            Manager.SQLReplaceCommand command = new Manager.SQLReplaceCommand { Table = "NorratorClientSharp" };
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString(), PrimaryKey = true }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Model_Name", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.ModelName }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Serial", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.Serial }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Last_Install_Result", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.LastInstallResult }));
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString() }));
            sqlCommands.Add(command);

            return engine.ExecuteNonQuery(sqlCommands).Equals(1);
        }

        /// <summary>
        /// Selects the NorratorClientSharp row whose id matches and copies its three text columns
        /// into a new ClientSettingsSharp.
        /// </summary>
        private Client.ClientSettingsSharp LoadSharpExtraSettings(int id)
        {
            Client.ClientSettingsSharp settings = new Client.ClientSettingsSharp();
            Engine engine = Manager._engine;
            SQLSelectCommand command = new SQLSelectCommand { Table = "NorratorClientSharp" };
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = id.ToString() }));
            command.AllObjects = true;
            using (System.Data.Common.DbDataReader reader = engine.ExecuteReader(command))
            {
                // Each row read overwrites the same object, so if several rows matched, the values
                // from the last row would win.
                while (reader.Read())
                {
                    // The client id is set only when a row exists, before the stored fields are
                    // applied; when no row exists the object is returned with its defaults.
                    settings.SetClientId(id);
                    // ToString() is applied straight to the column value, so these columns come
                    // back as strings whatever their stored type.
                    settings.ModelName = reader["Model_Name"].ToString();
                    settings.Serial = reader["Serial"].ToString();
                    settings.LastInstallResult = reader["Last_Install_Result"].ToString();
                }
            }

            return settings;
        }
        #endregion

        #region Xerox
        /// <summary>
        /// Writes the Xerox device, screen, login and API-version details for one client. The bool
        /// OverrideDefaultLogin is stored as "1" or "0" in an Integer column.
        /// </summary>
        public bool SaveXeroxExtraSettings(int clientId, Client.ClientSettingsXerox settings)
        {
            Engine engine = Manager._engine;
            List<Manager.SQLCommand> sqlCommands = new List<Manager.SQLCommand>();
            Manager.SQLReplaceCommand command = new Manager.SQLReplaceCommand { Table = "NorratorClientXerox" };
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString(), PrimaryKey = true }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Model_Name", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.ModelName }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Serial", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.Serial }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Mac_Address", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.MacAddress }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("System_Software", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.SystemSoftware }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Interface_Version", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.InterfaceVersion.ToString(3) }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("ScanApi_Version", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.ScanApiVersion.ToString(3) }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("RegistrationAPI_Version", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.RegistrationApiVersion.ToString(3) }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("SessionApi_Version", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.SessionApiVersion.ToString(3) }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Screen_Color", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.ScreenColor }));
            // Width and height are stored through ToString(). LoadXeroxExtraSettings turns them
            // back into ints with Convert.ToInt32.
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Screen_Width", new Database.SQLData() { DataType = Database.DataType.Integer, Value = settings.ScreenWidth.ToString() }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Screen_Height", new Database.SQLData() { DataType = Database.DataType.Integer, Value = settings.ScreenHeight.ToString() }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("UserName", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.Username }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Password", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.Password }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Last_Install_Result", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.LastInstallResult }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("OverrideDefaultLogin", new Database.SQLData() { DataType = Database.DataType.Integer, Value = settings.OverrideDefaultLogin ? "1" : "0" }));
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString() }));
            sqlCommands.Add(command);

            return engine.ExecuteNonQuery(sqlCommands).Equals(1);
        }

        /// <summary>
        /// Reads the NorratorClientXerox row for the id and rebuilds the settings, parsing versions
        /// and screen sizes back from their stored form.
        /// </summary>
        private Client.ClientSettingsXerox LoadXeroxExtraSettings(int id)
        {
            Client.ClientSettingsXerox settings = new Client.ClientSettingsXerox();
            Engine engine = Manager._engine;
            SQLSelectCommand command = new SQLSelectCommand { Table = "NorratorClientXerox" };
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = id.ToString() }));
            command.AllObjects = true;
            using (System.Data.Common.DbDataReader reader = engine.ExecuteReader(command))
            {
                // With no row for this id the settings come back fresh from the constructor, and
                // Xerox never sets the client id here, unlike Sharp and Lexmark.
                while (reader.Read())
                {
                    settings.ModelName = reader["Model_Name"].ToString();
                    // Device_Name is read here along with the columns the save writes, so the
                    // select must return that column as well.
                    settings.DeviceName = reader["Device_Name"].ToString();
                    settings.Serial = reader["Serial"].ToString();
                    settings.MacAddress = reader["Mac_Address"].ToString();
                    settings.SystemSoftware = reader["System_Software"].ToString();
                    // new Version(string) needs two to four numeric parts. A "2.5.1" written by
                    // the save parses back to 2.5.1, while an empty or malformed value throws and
                    // aborts the whole load.
                    settings.InterfaceVersion = new Version(reader["Interface_Version"].ToString());
                    settings.ScanApiVersion = new Version(reader["ScanApi_Version"].ToString());
                    settings.RegistrationApiVersion = new Version(reader["RegistrationAPI_Version"].ToString());
                    settings.SessionApiVersion = new Version(reader["SessionApi_Version"].ToString());
                    settings.ScreenColor = reader["Screen_Color"].ToString();
                    // Convert.ToInt32 accepts numeric values and numeric strings such as "1024"; a
                    // non-numeric value throws.
                    settings.ScreenWidth = Convert.ToInt32(reader["Screen_Width"]);
                    settings.ScreenHeight = Convert.ToInt32(reader["Screen_Height"]);
                    settings.Username = reader["UserName"].ToString();
                    settings.Password = reader["Password"].ToString();
                    settings.LastInstallResult = reader["Last_Install_Result"].ToString();
                    // Only the exact text "1" gives true; "0", an empty value or anything else
                    // gives false.
                    settings.OverrideDefaultLogin = reader["OverrideDefaultLogin"].ToString().Equals("1");
                }
            }
            return settings;
        }
        #endregion

        #region Lexmark
        /// <summary>
        /// Loads Lexmark login details and last install result. It follows the Sharp load's pattern
        /// against NorratorClientLexmark.
        /// </summary>
        private Client.ClientSettingsLexmark LoadLexmarkExtraSettings(int id)
        {
            Client.ClientSettingsLexmark settings = new Client.ClientSettingsLexmark();
            Engine engine = Manager._engine;
            SQLSelectCommand command = new SQLSelectCommand { Table = "NorratorClientLexmark" };
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = id.ToString() }));
            command.AllObjects = true;
            using (System.Data.Common.DbDataReader reader = engine.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    // Same order as the Sharp load: the client id first, then the stored columns
                    // on top, and only when a row is found.
                    settings.SetClientId(id);
                    // Username and Password are read under the same column names that
                    // SaveLexmarkExtraSettings writes.
                    settings.Username = reader["Username"].ToString();
                    settings.Password = reader["Password"].ToString();
                    settings.LastInstallResult = reader["Last_Install_Result"].ToString();
                }
            }
            return settings;
        }

        /// <summary>
        /// Writes Lexmark credentials and last install result for one client, keyed and checked for
        /// a result of 1 the same way as the other device saves.
        /// </summary>
        public bool SaveLexmarkExtraSettings(int clientId, Client.ClientSettingsLexmark settings)
        {
            Engine engine = Manager._engine;
            List<Manager.SQLCommand> sqlCommands = new List<Manager.SQLCommand>();
            Manager.SQLReplaceCommand command = new Manager.SQLReplaceCommand { Table = "NorratorClientLexmark" };
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString(), PrimaryKey = true }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Username", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.Username }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Password", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.Password }));
            command.Columns.Add(new KeyValuePair<string, Database.SQLData>("Last_Install_Result", new Database.SQLData() { DataType = Database.DataType.Text, Value = settings.LastInstallResult }));
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData() { DataType = Database.DataType.Integer, Value = clientId.ToString() }));
            sqlCommands.Add(command);

            return engine.ExecuteNonQuery(sqlCommands).Equals(1);
        }
        #endregion

        #region Workflow
        /// <summary>
        /// Lists every connector row for a workflow. It does this in two steps: one query collects
        /// the connector ids, and then GetWorkflowConnector runs once per id to build each full
        /// object.
        /// </summary>
        public List<Settings.Store.ConnectorSettings> GetWorkflowConnectors(int workflowid)
        {
            Log.General.Detailed(string.Format("{0} {1}", Language.Resource.Loading, Language.Resource.Connectors));
            List<Settings.Store.ConnectorSettings> connectors = new List<Settings.Store.ConnectorSettings>();
            Engine engine = Manager._engine;
            SQLSelectCommand command = new SQLSelectCommand { Table = "NorratorWorkflowsConnectors" };
            command.AllObjects = true;
            // The outer query filters only on workflowid. If it returns no rows, the method
            // returns an empty list rather than null.
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("workflowid", new Database.SQLData() { DataType = Database.DataType.Integer, Value = workflowid.ToString() }));
            using (System.Data.Common.DbDataReader reader = engine.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    Settings.Store.ConnectorSettings cSettings = new Settings.Store.ConnectorSettings();
                    // The new object only carries the id to the next call. It is replaced by
                    // whatever GetWorkflowConnector returns, and that result is added to the list
                    // even when it is null.
                    cSettings.Id = reader["connectorid"].ToString();
                    // This inner query runs while the outer reader is still open inside its using
                    // block, so the engine has two readers open at the same time for each row.
                    cSettings = GetWorkflowConnector(cSettings.Id, workflowid);
                    connectors.Add(cSettings);
                }
            }
            return connectors;
        }

        /// <summary>
        /// Finds a connector by the pair connectorid and workflowid. It returns null when no row
        /// matches, and the last row's values when several match.
        /// </summary>
        public Settings.Store.ConnectorSettings GetWorkflowConnector(string id, int workflowid)
        {
            // The lower-cased connector word and the id are joined with no separator, so an id of
            // "7" is logged as "...connector7".
            Log.General.Detailed(string.Format("{0} {1}{2}", Language.Resource.Loading, Language.Resource.Connector.ToLower(), id));
            Settings.Store.ConnectorSettings settings = null;
            Engine engine = Manager._engine;
            SQLSelectCommand command = new SQLSelectCommand { Table = "NorratorWorkflowsConnectors" };
            command.AllObjects = true;
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("connectorid", new Database.SQLData() { DataType = Database.DataType.Text, Value = id }));
            command.Where.Add(new KeyValuePair<string, Database.SQLData>("workflowid", new Database.SQLData() { DataType = Database.DataType.Integer, Value = workflowid.ToString() }));
            using (System.Data.Common.DbDataReader reader = engine.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    settings = new Settings.Store.ConnectorSettings();
                    settings.Id = reader["connectorid"].ToString();
                    settings.WorkflowId = Convert.ToInt32(reader["workflowid"]);
                    settings.Active = reader["active"].ToString().Equals("1");
                    // OutputProfile and OutputProfile_Modified both get the stored value, so a
                    // freshly loaded connector starts with the two equal.
                    settings.OutputProfile = settings.OutputProfile_Modified = Convert.ToInt32(reader["outputprofile"]);
                    settings.Description = reader["description"].ToString();
                    // new Guid(string) throws FormatException when connectorguid is empty or not
                    // in a GUID format, and this aborts the load and the surrounding list load
                    // too.
                    settings.ConnectorGuid = new Guid(reader["connectorguid"].ToString());
                    // The settings string is copied as raw text; nothing in this method parses it.
                    settings.ConnectorSettingsString = reader["connectorsettingsstring"].ToString();
                }
            }
            return settings;
        }
        #endregion
    }
}
