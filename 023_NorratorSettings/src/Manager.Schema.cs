/*
 * Builds the full column list of every settings table in memory through a long run of registration
 * calls, then brings the live database in line with it and seeds the one-row tables. The local
 * lambdas share three pieces of state: order keeps tables in first-seen order, tables maps each
 * name case-insensitively to its columns, and guessed marks columns that only readers name. A
 * table must be registered before key or primary touch it. The first key or primary call on a
 * table wins. The reconcile pass only creates tables and adds columns; it never drops a column or
 * changes the type of one.
 */
using System;
using System.Collections.Generic;
using Norrator.Database;
using Norrator.Language;
using Norrator.Settings.Repository;
using static StringDecoder;

namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// Creates the settings database's tables that are missing and adds the columns an
        /// existing table lacks, then makes sure the one settings row (id 1) exists. The tables
        /// and columns are the ones the Manager files read and write, under the same names;
        /// where several names stand for one table (for example "Users" and
        /// Platform.Device.Users.user) their columns are joined. An id the database has to give
        /// out is an INTEGER PRIMARY KEY AUTOINCREMENT (IDENTITY on SQL Server).
        /// VW_SETTINGS is a one-row table: ServerSettings.Save updates it and needs one changed
        /// row back, which SQLite does not report through a view.
        /// </summary>
        private void InitDatabase()
        {
            // Holds table names in first-registration order. The create and alter pass walks this
            // list rather than the dictionary, so tables are handled in the order they are
            // registered below.
            var order = new List<string>();
            // Column lists per table, keyed case-insensitively, so names that differ only in
            // letter case share one entry. Each list holds a column name only once, because add
            // also looks names up case-insensitively.
            var tables = new Dictionary<string, List<KeyValuePair<string, SQLData>>>(StringComparer.OrdinalIgnoreCase);

            // Registers a table once. Repeating the call, as happens for tables named twice below,
            // leaves the existing column list in place.
            Action<string> table = t =>
            {
                if (!tables.ContainsKey(t))
                {
                    tables[t] = new List<KeyValuePair<string, SQLData>>();
                    order.Add(t);
                }
            };
            // Makes c the table's database-assigned key: an Integer primary key with
            // AutoIncrement, placed first in the list. tables[t] throws KeyNotFoundException if
            // table(t) has not run yet.
            Action<string, string> key = (t, c) =>
            {
                var list = tables[t];
                // If the table already has any key, the call does nothing, so a later key or
                // primary call cannot replace it.
                if (list.Exists(x => x.Value.PrimaryKey)) return;
                // An ordinary column registered earlier under the same name is dropped, so the key
                // is not listed twice.
                list.RemoveAll(x => string.Equals(x.Key, c, StringComparison.OrdinalIgnoreCase));
                list.Insert(0, new KeyValuePair<string, SQLData>(c, new SQLData { DataType = DataType.Integer, PrimaryKey = true, AutoIncrement = true }));
            };
            // A key the writers give themselves (marked PrimaryKey in their commands).
            Action<string, string, DataType> primary = (t, c, type) =>
            {
                // This works like key, but the key takes the caller's type and has no
                // AutoIncrement. An example is the VarChar name on the licensing table, whose
                // writers supply the value.
                var list = tables[t];
                if (list.Exists(x => x.Value.PrimaryKey)) return;
                list.RemoveAll(x => string.Equals(x.Key, c, StringComparison.OrdinalIgnoreCase));
                list.Insert(0, new KeyValuePair<string, SQLData>(c, new SQLData { DataType = type, PrimaryKey = true }));
            };
            // A column a writer names takes the writer's type; one only read takes the type its
            // reader converts it to. Every column has a default, so a row a writer fills in part
            // reads back: 0, '' or the time of the insert.
            var guessed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Picks the column default from the type: Integer gets Default "0", Datetime gets
            // DefaultDate, and every other type, Text and VarChar included, gets DefaultEmpty.
            // Each call makes a new SQLData, so no two columns share one.
            Func<DataType, SQLData> data = type => type == DataType.Integer ? new SQLData { DataType = type, Default = "0" }
                : type == DataType.Datetime ? new SQLData { DataType = type, DefaultDate = true }
                : new SQLData { DataType = type, DefaultEmpty = true };
            // Adds column c to table t, registering t first if needed, or reconciles c with an
            // existing entry. A new column is appended with its default. An existing column
            // changes only when a writer names a guessed, non-key column; it then takes the
            // writer's type and leaves guessed, so no later call changes it again. Example:
            // read("T","C",Text) then column("T","C",Integer) leaves C as Integer with default
            // "0". In the reverse order C also stays Integer.
            Action<string, string, DataType, bool> add = (t, c, type, read) =>
            {
                table(t);
                var list = tables[t];
                // The lookup is case-insensitive, so "HomeFolder" finds "Homefolder", and the
                // first spelling is the one the table gets.
                var index = list.FindIndex(x => string.Equals(x.Key, c, StringComparison.OrdinalIgnoreCase));
                if (index < 0)
                {
                    list.Add(new KeyValuePair<string, SQLData>(c, data(type)));
                    // Only a new column can become a guess; the key "t\nc" uses a newline so pairs
                    // such as ("ab","c") and ("a","bc") stay apart. A read of an existing column
                    // is not recorded, so that column cannot be retyped later.
                    if (read) guessed.Add(t + "\n" + c);
                }
                else if (!read && !list[index].Value.PrimaryKey && guessed.Remove(t + "\n" + c))
                    list[index] = new KeyValuePair<string, SQLData>(list[index].Key, data(type));
            };
            // Writer form: the given type is final unless the column already exists, in which case
            // it only replaces a guess.
            Action<string, string, DataType> column = (t, c, type) => add(t, c, type, false);
            // Reader form: the given type is a guess that a later writer of the same column can
            // replace.
            Action<string, string, DataType> read = (t, c, type) => add(t, c, type, true);

            // Attributes gets no key or primary call, so its list holds no PrimaryKey entry. OId
            // is named only by a reader, so it sits in guessed as an Integer with default 0.
            table("Attributes");
            column("Attributes", "Name", DataType.Text);
            column("Attributes", "Value", DataType.Text);
            column("Attributes", "Description", DataType.Text);
            column("Attributes", "User", DataType.Integer);
            read("Attributes", "OId", DataType.Integer);
            // Each of these three tables gets a single ordinary Integer column, ID, with default
            // 0; it is not a key.
            table("ClientSettingsJalrovik");
            column("ClientSettingsJalrovik", "ID", DataType.Integer);
            table("ClientSettingsOpenAPI");
            column("ClientSettingsOpenAPI", "ID", DataType.Integer);
            table("ClientSettingsRicoh");
            column("ClientSettingsRicoh", "ID", DataType.Integer);
            // Clients gets a database-assigned ID key, then the literal columns and the
            // Resource-named ones. Where a Resource name equals an earlier literal
            // case-insensitively, add finds it and keeps the earlier type. The Resource reads for
            // Status, Authentication, Username, Password and InstallResult add Text guesses only
            // where no such name exists yet.
            table("Clients");
            key("Clients", "ID");
            column("Clients", "IP", DataType.Text);
            column("Clients", "Type", DataType.Integer);
            column("Clients", "Group_ID", DataType.Integer);
            column("Clients", "Status", DataType.Integer);
            column("Clients", "Name", DataType.Text);
            column("Clients", "Description", DataType.Text);
            column("Clients", "Username", DataType.Text);
            column("Clients", "Password", DataType.Text);
            column("Clients", "InstallResult", DataType.Text);
            column("Clients", "AllowedWorkflows", DataType.Text);
            column("Clients", "Authentication", DataType.Integer);
            column("Clients", Resource.Type, DataType.Integer);
            column("Clients", Resource.Name, DataType.VarChar);
            column("Clients", Resource.IP, DataType.Text);
            column("Clients", Resource.Description, DataType.Text);
            read("Clients", Resource.Status, DataType.Text);
            read("Clients", Resource.Authentication, DataType.Text);
            read("Clients", Resource.Username, DataType.Text);
            read("Clients", Resource.Password, DataType.Text);
            read("Clients", Resource.InstallResult, DataType.Text);
            table("NorratorClientLexmark");
            // primary places an Integer key "id" first. The column("ID") call right after it finds
            // that key case-insensitively and leaves it alone, so the table has one key column and
            // no duplicate. The Samsung, Sharp and Xerox tables below follow the same pattern.
            primary("NorratorClientLexmark", "id", DataType.Integer);
            column("NorratorClientLexmark", "ID", DataType.Integer);
            column("NorratorClientLexmark", "Username", DataType.Text);
            column("NorratorClientLexmark", "Password", DataType.Text);
            column("NorratorClientLexmark", "Last_Install_Result", DataType.Text);
            table("NorratorClientSamsung");
            primary("NorratorClientSamsung", "id", DataType.Integer);
            column("NorratorClientSamsung", "ID", DataType.Integer);
            column("NorratorClientSamsung", "Model_Name", DataType.Text);
            column("NorratorClientSamsung", "Serial", DataType.Text);
            column("NorratorClientSamsung", "Web_Username", DataType.Text);
            column("NorratorClientSamsung", "Web_Password", DataType.Text);
            column("NorratorClientSamsung", "Last_Install_Result", DataType.Text);
            // Web_Client and Smart_UX are Integer columns, so an insert that leaves them out reads
            // back 0.
            column("NorratorClientSamsung", "Web_Client", DataType.Integer);
            column("NorratorClientSamsung", "Smart_UX", DataType.Integer);
            table("NorratorClientSharp");
            primary("NorratorClientSharp", "id", DataType.Integer);
            column("NorratorClientSharp", "ID", DataType.Integer);
            column("NorratorClientSharp", "Model_Name", DataType.Text);
            column("NorratorClientSharp", "Serial", DataType.Text);
            column("NorratorClientSharp", "Last_Install_Result", DataType.Text);
            table("NorratorClientXerox");
            primary("NorratorClientXerox", "id", DataType.Integer);
            column("NorratorClientXerox", "ID", DataType.Integer);
            column("NorratorClientXerox", "Model_Name", DataType.Text);
            column("NorratorClientXerox", "Serial", DataType.Text);
            column("NorratorClientXerox", "Mac_Address", DataType.Text);
            column("NorratorClientXerox", "System_Software", DataType.Text);
            column("NorratorClientXerox", "Interface_Version", DataType.Text);
            column("NorratorClientXerox", "ScanApi_Version", DataType.Text);
            column("NorratorClientXerox", "RegistrationAPI_Version", DataType.Text);
            column("NorratorClientXerox", "SessionApi_Version", DataType.Text);
            column("NorratorClientXerox", "Screen_Color", DataType.Text);
            column("NorratorClientXerox", "Screen_Width", DataType.Integer);
            column("NorratorClientXerox", "Screen_Height", DataType.Integer);
            column("NorratorClientXerox", "UserName", DataType.Text);
            column("NorratorClientXerox", "Password", DataType.Text);
            column("NorratorClientXerox", "Last_Install_Result", DataType.Text);
            column("NorratorClientXerox", "OverrideDefaultLogin", DataType.Integer);
            // Device_Name is named only by a reader, so it is a guessed Text column with an empty
            // default.
            read("NorratorClientXerox", "Device_Name", DataType.Text);
            // No key call is made here, so the list has no primary key. Only workflowid and
            // connectorid carry writer types. The others are guesses, so active is Text with an
            // empty default rather than an Integer 0.
            table("NorratorWorkflowsConnectors");
            column("NorratorWorkflowsConnectors", "workflowid", DataType.Integer);
            column("NorratorWorkflowsConnectors", "connectorid", DataType.Text);
            read("NorratorWorkflowsConnectors", "active", DataType.Text);
            read("NorratorWorkflowsConnectors", "outputprofile", DataType.Integer);
            read("NorratorWorkflowsConnectors", "description", DataType.Text);
            read("NorratorWorkflowsConnectors", "connectorguid", DataType.Text);
            read("NorratorWorkflowsConnectors", "connectorsettingsstring", DataType.Text);
            // Properties writes OId itself, so here OId is an Integer writer column rather than a
            // guess as in Attributes. The table has no key.
            table("Properties");
            column("Properties", "Name", DataType.Text);
            column("Properties", "ObjectId", DataType.Integer);
            column("Properties", "User", DataType.Integer);
            column("Properties", "Value", DataType.Text);
            column("Properties", "OId", DataType.Integer);
            table("Settings_Indexing");
            column("Settings_Indexing", "OId", DataType.Integer);
            column("Settings_Indexing", "Active", DataType.Integer);
            column("Settings_Indexing", "Port", DataType.Integer);
            table("Shares");
            column("Shares", "URL", DataType.Text);
            column("Shares", "ObjectId", DataType.Integer);
            column("Shares", "User", DataType.Integer);
            // ModifiedDate is Text, so it defaults to an empty string rather than the insert time
            // a Datetime column would get.
            column("Shares", "ModifiedDate", DataType.Text);
            column("Shares", "Hits", DataType.Integer);
            column("Shares", "OId", DataType.Integer);
            // Statistics mixes SQLN.WorkflowSettings names with the literals "Id" and "Type". A
            // constant whose text equals a literal case-insensitively collapses into one column,
            // and the first registration's type is kept. If DB.Table.Statistics further down names
            // this same table, its columns join this list.
            table("Statistics");
            column("Statistics", SQLN.WorkflowSettings.WorkflowId, DataType.Integer);
            column("Statistics", SQLN.WorkflowSettings.Type, DataType.Text);
            column("Statistics", "Id", DataType.Integer);
            column("Statistics", "Type", DataType.Text);
            // Users gets a database-assigned ID key. Both "Homefolder" and "HomeFolder" are
            // listed. The second add finds the first case-insensitively and changes nothing, so
            // the table has one such column, spelled "Homefolder".
            table("Users");
            key("Users", "ID");
            column("Users", "Username", DataType.Text);
            column("Users", "Name", DataType.Text);
            column("Users", "Description", DataType.Text);
            column("Users", "Email", DataType.Text);
            column("Users", "Homefolder", DataType.Text);
            column("Users", "Password", DataType.Text);
            column("Users", "Type", DataType.Integer);
            column("Users", "Groups", DataType.Integer);
            column("Users", "Enabled", DataType.Integer);
            column("Users", "HomeFolder", DataType.Text);
            column("Users", "Workflows", DataType.Text);
            column("Users", "OAuthID", DataType.Integer);
            column("Users", "Permissions", DataType.Text);
            column("Users", "SubType", DataType.Integer);
            column("Users", "SID", DataType.Integer);
            // The five read columns of Users_SSO_Profiles are all Text guesses, so Status defaults
            // to an empty string rather than 0.
            table("Users_SSO_Profiles");
            key("Users_SSO_Profiles", "Id");
            column("Users_SSO_Profiles", "Type", DataType.Text);
            column("Users_SSO_Profiles", "Name", DataType.Text);
            column("Users_SSO_Profiles", "Server", DataType.Text);
            column("Users_SSO_Profiles", "Domain", DataType.Text);
            read("Users_SSO_Profiles", "Status", DataType.Text);
            read("Users_SSO_Profiles", "Username", DataType.Text);
            read("Users_SSO_Profiles", "Password", DataType.Text);
            read("Users_SSO_Profiles", "Permissions", DataType.Text);
            read("Users_SSO_Profiles", "UsernameAuthentication", DataType.Text);
            // Workflows is keyed by SQLN.WorkflowSettings.ID. "Id" meets the earlier "id" and adds
            // nothing. If the key's name matches "id", that call also finds the key and leaves it.
            // Otherwise "id" becomes an ordinary Integer column.
            table("Workflows");
            key("Workflows", SQLN.WorkflowSettings.ID);
            column("Workflows", "Name", DataType.Text);
            column("Workflows", "id", DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.GroupId, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.Name, DataType.Text);
            column("Workflows", SQLN.WorkflowSettings.Description, DataType.Text);
            column("Workflows", SQLN.WorkflowSettings.Interval, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.Status, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.Icon, DataType.Text);
            column("Workflows", SQLN.WorkflowSettings.Modules, DataType.Text);
            column("Workflows", SQLN.WorkflowSettings.RejectCount, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.SkipProcessing, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.FixedInterval, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.OrderIndex, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.LastUsed, DataType.Text);
            column("Workflows", SQLN.WorkflowSettings.AutoLink, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.RasterResolution, DataType.Integer);
            column("Workflows", SQLN.WorkflowSettings.DeleteInvalid, DataType.Integer);
            column("Workflows", "Status", DataType.Integer);
            column("Workflows", "OrderIndex", DataType.Integer);
            column("Workflows", "Id", DataType.Integer);
            column("Workflows", "Description", DataType.Text);
            // These reads come after the writes. A read that meets an existing name leaves the
            // column untouched, so Icon, Interval and the like keep a writer type wherever an SQLN
            // constant spells them the same way. CreateTimestamp and SaveTimestamp are Datetime
            // guesses, so they default to the time of the insert.
            read("Workflows", "Icon", DataType.Text);
            read("Workflows", "IdGroup", DataType.Text);
            read("Workflows", "Interval", DataType.Integer);
            read("Workflows", "CreateTimestamp", DataType.Datetime);
            read("Workflows", "WorkflowCurrentModules", DataType.Text);
            read("Workflows", "FixedInterval", DataType.Integer);
            read("Workflows", "RejectCount", DataType.Integer);
            read("Workflows", "SkipProcessing", DataType.Text);
            read("Workflows", "SaveTimestamp", DataType.Datetime);
            read("Workflows", "AutoLink", DataType.Text);
            read("Workflows", "RasterResolution", DataType.Integer);
            read("Workflows", "DeleteInvalid", DataType.Text);
            // The free-form profile table is keyed by a database-assigned id_profile. Its status,
            // type and confidence columns are Integer with default 0.
            table("l9995__freeform_profiles");
            key("l9995__freeform_profiles", "id_profile");
            column("l9995__freeform_profiles", "status", DataType.Integer);
            column("l9995__freeform_profiles", "name", DataType.Text);
            column("l9995__freeform_profiles", "description", DataType.Text);
            column("l9995__freeform_profiles", "type", DataType.Integer);
            column("l9995__freeform_profiles", "confidence", DataType.Integer);
            // Licensing is keyed by a VarChar name its writers supply. timestamp is Datetime, so
            // it defaults to the insert time.
            table("l9995__licensing");
            primary("l9995__licensing", "name", DataType.VarChar);
            column("l9995__licensing", "value", DataType.Text);
            column("l9995__licensing", "description", DataType.Text);
            column("l9995__licensing", "timestamp", DataType.Datetime);
            // server_maps has a database-assigned key and only reader columns, all guessed, so
            // active is Text here. If Strings.tbl_name_ServerMap names this same table, the writer
            // columns registered for it later replace these guesses where the names match. For
            // example, active would then become Integer with default 0.
            table("l9995__server_maps");
            key("l9995__server_maps", Strings.cln_name_id);
            read("l9995__server_maps", "active", DataType.Text);
            read("l9995__server_maps", "ip", DataType.Text);
            read("l9995__server_maps", "port", DataType.Integer);
            read("l9995__server_maps", "modules", DataType.Text);
            read("l9995__server_maps", "clusters", DataType.Text);
            // prj_wf_question lists its columns twice, first in mixed case and then in lower case.
            // Each lower-case add finds its mixed-case twin and changes nothing. For example,
            // column("prj_wf_question","itemlistids",Text) meets "ItemListIds", which is not a
            // guess, so the table keeps one column, spelled "ItemListIds".
            table("prj_wf_question");
            key("prj_wf_question", "Id");
            column("prj_wf_question", "Active", DataType.Integer);
            column("prj_wf_question", "Default", DataType.Text);
            column("prj_wf_question", "Description", DataType.Text);
            column("prj_wf_question", "Example", DataType.Text);
            column("prj_wf_question", "OrderIndex", DataType.Integer);
            column("prj_wf_question", "Question", DataType.Text);
            column("prj_wf_question", "question_button", DataType.Text);
            column("prj_wf_question", "RegularExpression", DataType.Text);
            column("prj_wf_question", "Required", DataType.Integer);
            column("prj_wf_question", "SizeMax", DataType.Integer);
            column("prj_wf_question", "SizeMin", DataType.Integer);
            column("prj_wf_question", "Type", DataType.Integer);
            column("prj_wf_question", "Variable", DataType.Text);
            column("prj_wf_question", "WorkflowId", DataType.Integer);
            column("prj_wf_question", "numeric_default", DataType.Integer);
            column("prj_wf_question", "numeric_min", DataType.Integer);
            column("prj_wf_question", "numeric_max", DataType.Integer);
            column("prj_wf_question", "numeric_nomax", DataType.Integer);
            column("prj_wf_question", "numeric_nomin", DataType.Integer);
            column("prj_wf_question", "numeric_regularexpression", DataType.Text);
            column("prj_wf_question", "ItemListId", DataType.Integer);
            column("prj_wf_question", "datetime_between", DataType.Integer);
            column("prj_wf_question", "datetime_default", DataType.Integer);
            column("prj_wf_question", "datetime_defaultcustom", DataType.Text);
            column("prj_wf_question", "datetime_format", DataType.Text);
            column("prj_wf_question", "datetime_max", DataType.Integer);
            column("prj_wf_question", "datetime_maxcustom", DataType.Text);
            column("prj_wf_question", "datetime_min", DataType.Integer);
            column("prj_wf_question", "datetime_mincustom", DataType.Text);
            column("prj_wf_question", "toggle_truevalue", DataType.Text);
            column("prj_wf_question", "toggle_falsevalue", DataType.Text);
            column("prj_wf_question", "toggle_default", DataType.Integer);
            column("prj_wf_question", "ItemListIds", DataType.Text);
            // If SQLN.WorkflowSettings.WorkflowId spells "WorkflowId" in any letter case, this
            // call and the literal below both land on the earlier column.
            column("prj_wf_question", SQLN.WorkflowSettings.WorkflowId, DataType.Integer);
            column("prj_wf_question", "workflowid", DataType.Integer);
            column("prj_wf_question", "orderindex", DataType.Integer);
            // "id" matches the key "Id" case-insensitively, and add leaves key columns alone, so
            // this call registers nothing new.
            column("prj_wf_question", "id", DataType.Integer);
            column("prj_wf_question", "question", DataType.Text);
            column("prj_wf_question", "description", DataType.Text);
            column("prj_wf_question", "variable", DataType.Text);
            column("prj_wf_question", "active", DataType.Integer);
            column("prj_wf_question", "default", DataType.Text);
            column("prj_wf_question", "example", DataType.Text);
            column("prj_wf_question", "regularexpression", DataType.Text);
            column("prj_wf_question", "required", DataType.Integer);
            column("prj_wf_question", "sizemax", DataType.Integer);
            column("prj_wf_question", "sizemin", DataType.Integer);
            column("prj_wf_question", "type", DataType.Integer);
            column("prj_wf_question", "itemlistid", DataType.Integer);
            column("prj_wf_question", "itemlistids", DataType.Text);
            // repository gets a database-assigned key "id", and the later read of "Id" finds that
            // key and does nothing. The other reads are guesses: createDate and modifiedDate are
            // Text, so they default to an empty string.
            table("repository");
            key("repository", "id");
            column("repository", "name", DataType.Text);
            column("repository", "user", DataType.Integer);
            column("repository", "parent", DataType.Integer);
            column("repository", "subType", DataType.Integer);
            column("repository", "type", DataType.Integer);
            read("repository", "Id", DataType.Integer);
            read("repository", "path", DataType.Text);
            read("repository", "createDate", DataType.Text);
            read("repository", "modifiedDate", DataType.Text);
            read("repository", "description", DataType.Text);
            read("repository", "length", DataType.Integer);
            read("repository", "checksum", DataType.Text);
            read("repository", "history", DataType.Integer);
            read("repository", "hits", DataType.Integer);
            read("repository", "specialType", DataType.Integer);
            // LastUsed is Datetime, so a session row inserted without it records the insert time.
            table("settingsSession");
            key("settingsSession", "Id");
            column("settingsSession", "SessionId", DataType.Text);
            column("settingsSession", "UserId", DataType.Integer);
            column("settingsSession", "WebSession", DataType.Text);
            column("settingsSession", "UserType", DataType.Integer);
            column("settingsSession", "LastUsed", DataType.Datetime);
            // Tables named by other classes' constants follow. When one of them names a table
            // already registered above, its columns join that table's list under the same rules.
            table(BlacklistSettings.TABLENAME);
            column(BlacklistSettings.TABLENAME, BlacklistSettings.Columns.ObjectId, DataType.Integer);
            // The group table gets a database-assigned key named by DB.Default.Group.ID. Its Type
            // column is registered as Text, while Status and Authentication are Integer.
            table(DB.Default.Group.Table);
            key(DB.Default.Group.Table, DB.Default.Group.ID);
            column(DB.Default.Group.Table, DB.Default.Group.Name, DataType.Text);
            column(DB.Default.Group.Table, DB.Default.Group.Description, DataType.Text);
            column(DB.Default.Group.Table, DB.Default.Group.Type, DataType.Text);
            column(DB.Default.Group.Table, DB.Default.Group.Status, DataType.Integer);
            column(DB.Default.Group.Table, DB.Default.Group.AllowedWorkflows, DataType.Text);
            column(DB.Default.Group.Table, DB.Default.Group.Authentication, DataType.Integer);
            // The item-list table is registered again further down with only a read of its ID. If
            // that name matches this key, the read finds the key and changes nothing.
            table(DB.Default.ItemList.Table);
            key(DB.Default.ItemList.Table, DB.Default.ItemList.ID);
            column(DB.Default.ItemList.Table, DB.Default.ItemList.Name, DataType.Text);
            table(DB.Table.MachinesInGroups);
            column(DB.Table.MachinesInGroups, DB.Column.GroupId, DataType.Integer);
            // These model tables take the client id as an Integer primary key that the writer
            // supplies, with no AutoIncrement, so each row carries the id its writer gives.
            table(DB.Table.ModelJalrovikExtra);
            primary(DB.Table.ModelJalrovikExtra, DB.Column.ClientId, DataType.Integer);
            column(DB.Table.ModelJalrovikExtra, DB.Column.Serial, DataType.Text);
            column(DB.Table.ModelJalrovikExtra, DB.Column.LastInstallResult, DataType.Text);
            column(DB.Table.ModelJalrovikExtra, DB.Column.JalrovikUsername, DataType.Text);
            column(DB.Table.ModelJalrovikExtra, DB.Column.Passsword, DataType.Text);
            table(DB.Table.ModelOpenAPI);
            primary(DB.Table.ModelOpenAPI, DB.Column.ClientId, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.MachinePassword, DataType.Text);
            column(DB.Table.ModelOpenAPI, DB.Column.MachineUsername, DataType.Text);
            column(DB.Table.ModelOpenAPI, DB.Column.ModelName, DataType.Text);
            column(DB.Table.ModelOpenAPI, DB.Column.OpenApiPassword, DataType.Text);
            column(DB.Table.ModelOpenAPI, DB.Column.ScanAppVersion, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.InstalledScanAppVersion, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.SetupAppVersion, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.ISetupAppVersion, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.UseSSL, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.OpenApiUsername, DataType.Text);
            column(DB.Table.ModelOpenAPI, DB.Column.LastInstallResult, DataType.Text);
            column(DB.Table.ModelOpenAPI, DB.Column.UseWebClient, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.UseAuthentication, DataType.Integer);
            column(DB.Table.ModelOpenAPI, DB.Column.ButtonName, DataType.Text);
            table(DB.Table.ModelRicohExtra);
            primary(DB.Table.ModelRicohExtra, DB.Column.ClientId, DataType.Integer);
            column(DB.Table.ModelRicohExtra, DB.Column.Serial, DataType.Text);
            column(DB.Table.ModelRicohExtra, DB.Column.WebUsername, DataType.Text);
            column(DB.Table.ModelRicohExtra, DB.Column.WebPassword, DataType.Text);
            column(DB.Table.ModelRicohExtra, DB.Column.LastInstallResult, DataType.Text);
            // Unlike the other model tables, the Samsung one has ClientId as an ordinary Integer
            // column and no key. Its remaining columns are reader guesses, including UseWebClient
            // and UseSmartUX as Text.
            table(DB.Table.ModelSamsungExtra);
            column(DB.Table.ModelSamsungExtra, DB.Column.ClientId, DataType.Integer);
            read(DB.Table.ModelSamsungExtra, DB.Column.ModelName, DataType.Text);
            read(DB.Table.ModelSamsungExtra, DB.Column.Serial, DataType.Text);
            read(DB.Table.ModelSamsungExtra, DB.Column.WebUsername, DataType.Text);
            read(DB.Table.ModelSamsungExtra, DB.Column.WebPassword, DataType.Text);
            read(DB.Table.ModelSamsungExtra, DB.Column.LastInstallResult, DataType.Text);
            read(DB.Table.ModelSamsungExtra, DB.Column.UseWebClient, DataType.Text);
            read(DB.Table.ModelSamsungExtra, DB.Column.UseSmartUX, DataType.Text);
            // If DB.Table.Statistics is the same name as "Statistics" above, ClientId and Type
            // join that list instead of starting a new table.
            table(DB.Table.Statistics);
            column(DB.Table.Statistics, DB.Column.ClientId, DataType.Integer);
            column(DB.Table.Statistics, DB.Column.Type, DataType.Text);
            // This table's name and column names come from Decode at run time. It gets a
            // database-assigned key and is named again after TagSettings, where both later column
            // calls meet columns registered here.
            table(Decode(-693178506));
            key(Decode(-693178506), Decode(-693176790));
            column(Decode(-693178506), Decode(-693190166), DataType.Text);
            column(Decode(-693178506), Decode(-693178525), DataType.Integer);
            column(Decode(-693178506), Decode(-693178482), DataType.Integer);
            column(Decode(-693178506), Decode(-693179367), DataType.Integer);
            column(Decode(-693178506), Decode(-693179340), DataType.Integer);
            column(Decode(-693178506), Decode(-693178454), DataType.Text);
            column(Decode(-693178506), Decode(-693178421), DataType.Text);
            column(Decode(-693178506), Decode(-693178406), DataType.Text);
            column(Decode(-693178506), Decode(-693178491), DataType.Text);
            column(Decode(-693178506), Decode(-693179349), DataType.Text);
            column(Decode(-693178506), Decode(-693179315), DataType.Integer);
            column(Decode(-693178506), Decode(-693179272), DataType.Integer);
            column(Decode(-693178506), Decode(-693179296), DataType.Integer);
            column(Decode(-693178506), Decode(-693179252), DataType.Integer);
            column(Decode(-693178506), Decode(-693179231), DataType.Integer);
            column(Decode(-693178506), Decode(-693179197), DataType.Integer);
            column(Decode(-693178506), Decode(-693179208), DataType.Integer);
            column(Decode(-693178506), Decode(-693179159), DataType.Text);
            column(Decode(-693178506), Decode(-693179096), DataType.Text);
            column(Decode(-693178506), Decode(-693179074), DataType.Text);
            column(Decode(-693178506), Decode(-693179118), DataType.Text);
            column(Decode(-693178506), Decode(-693179053), DataType.Text);
            column(Decode(-693178506), Decode(-693179010), DataType.Integer);
            column(Decode(-693178506), Decode(-693179031), DataType.Integer);
            column(Decode(-693178506), Decode(-693178982), DataType.Integer);
            column(Decode(-693178506), Decode(-693179004), DataType.Integer);
            column(Decode(-693178506), Decode(-693178952), DataType.Integer);
            column(Decode(-693178506), Decode(-693178976), DataType.Integer);
            column(Decode(-693178506), Decode(-693178934), DataType.Text);
            column(Decode(-693178506), Decode(-693178901), DataType.Integer);
            column(Decode(-693178506), Decode(-693202729), DataType.Integer);
            column(Decode(-693178506), Decode(-693202690), DataType.Integer);
            column(Decode(-693178506), Decode(-693202714), DataType.Text);
            column(Decode(-693178506), Decode(-693202672), DataType.Text);
            column(Decode(-693178506), Decode(-693201256), DataType.Integer);
            column(Decode(-693178506), Decode(-693201296), DataType.Integer);
            column(Decode(-693178506), Decode(-693201218), DataType.Text);
            column(Decode(-693178506), Decode(-693201246), DataType.Integer);
            column(Decode(-693178506), Decode(-693201207), DataType.Integer);
            column(Decode(-693178506), Decode(-693200933), DataType.Integer);
            column(Decode(-693178506), Decode(-693200955), DataType.Integer);
            column(Decode(-693178506), Decode(-693201791), DataType.Integer);
            column(Decode(-693178506), Decode(-693200914), DataType.Integer);
            column(Decode(-693178506), Decode(-693201894), DataType.Integer);
            column(Decode(-693178506), Decode(-693201911), DataType.Integer);
            column(Decode(-693178506), Decode(-693201870), DataType.Integer);
            column(Decode(-693178506), Decode(-693201825), DataType.Integer);
            column(Decode(-693178506), Decode(-693201854), DataType.Integer);
            column(Decode(-693178506), Decode(-693201812), DataType.Text);
            column(Decode(-693178506), Decode(-693201769), DataType.Text);
            column(Decode(-693178506), Decode(-693201744), DataType.Integer);
            column(Decode(-693178506), Decode(-693201701), DataType.Integer);
            column(Decode(-693178506), Decode(-693201473), DataType.Text);
            column(Decode(-693178506), Decode(-693201439), DataType.Integer);
            // As with the blacklist and tag tables, only ObjectId is registered here, as an
            // Integer writer column with no key.
            table(HistorySettings.TABLENAME);
            column(HistorySettings.TABLENAME, HistorySettings.Columns.ObjectId, DataType.Integer);
            // The triggers table registers both a literal "WorkflowId" and
            // MyData._COLUMN_NAME_TRIGGERS_WORKFLOWID. If the two spell the same name
            // case-insensitively, they are one column.
            table(MyData._TABLE_NAME_TRIGGERS);
            key(MyData._TABLE_NAME_TRIGGERS, MyData.PK_TRIGGERS);
            column(MyData._TABLE_NAME_TRIGGERS, "WorkflowId", DataType.Integer);
            column(MyData._TABLE_NAME_TRIGGERS, MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, DataType.Integer);
            column(MyData._TABLE_NAME_TRIGGERS, MyData._COLUMN_NAME_TRIGGERS_TYPE, DataType.Text);
            column(MyData._TABLE_NAME_TRIGGERS, MyData._COLUMN_NAME_TRIGGERS_PATHID, DataType.Text);
            column(MyData._TABLE_NAME_TRIGGERS, MyData._COLUMN_NAME_TRIGGERS_WORKFLOWID, DataType.Integer);
            column(MyData._TABLE_NAME_TRIGGERS, MyData._COLUMN_NAME_TRIGGERS_CONNECTIONS, DataType.Text);
            column(MyData._TABLE_NAME_TRIGGERS, MyData._COLUMN_NAME_TRIGGERS_SETTINGS, DataType.Text);
            // The update table is keyed by a Text value its writers supply. INSTALLDATE is Text,
            // not Datetime, so it defaults to an empty string.
            table(MyData._TABLE_NAME_UPDATE);
            primary(MyData._TABLE_NAME_UPDATE, MyData.PK_UPDATE, DataType.Text);
            column(MyData._TABLE_NAME_UPDATE, MyData._COLUMN_NAME_UPDATE_NAME, DataType.Text);
            column(MyData._TABLE_NAME_UPDATE, MyData._COLUMN_NAME_UPDATE_DESCRIPTION, DataType.Text);
            column(MyData._TABLE_NAME_UPDATE, MyData._COLUMN_NAME_UPDATE_VERSION, DataType.Text);
            column(MyData._TABLE_NAME_UPDATE, MyData._COLUMN_NAME_UPDATE_INSTALLDATE, DataType.Text);
            // Every user-session column apart from the key is a reader guess. LASTUSED is a
            // Datetime, so it defaults to the insert time.
            table(MyData._TABLE_NAME_USERSESSIONS);
            key(MyData._TABLE_NAME_USERSESSIONS, MyData.PK_USERSESSIONS);
            read(MyData._TABLE_NAME_USERSESSIONS, MyData._COLUMN_NAME_USERSESSIONS_USERID, DataType.Integer);
            read(MyData._TABLE_NAME_USERSESSIONS, MyData._COLUMN_NAME_USERSESSIONS_USERTYPE, DataType.Integer);
            read(MyData._TABLE_NAME_USERSESSIONS, MyData._COLUMN_NAME_USERSESSIONS_SESSIONID, DataType.Text);
            read(MyData._TABLE_NAME_USERSESSIONS, MyData._COLUMN_NAME_USERSESSIONS_WEBSESSION, DataType.Text);
            read(MyData._TABLE_NAME_USERSESSIONS, MyData._COLUMN_NAME_USERSESSIONS_LASTUSED, DataType.Datetime);
            table(Norrator.DB.Default.ItemList.Table);
            read(Norrator.DB.Default.ItemList.Table, DB.Default.ItemList.ID, DataType.Integer);
            // The workflow-connector table has no key call. ID and GUID are Text, Active and
            // OutputProfile are Integer. A column named by DB.Default.Group.Type is registered
            // here as Integer, in this table's own list.
            table(Norrator.DB.Default.Workflow_Connector.Table);
            column(Norrator.DB.Default.Workflow_Connector.Table, SQLN.WorkflowSettings.WorkflowId, DataType.Integer);
            column(Norrator.DB.Default.Workflow_Connector.Table, Norrator.DB.Default.Workflow_Connector.ID, DataType.Text);
            column(Norrator.DB.Default.Workflow_Connector.Table, Norrator.DB.Default.Workflow_Connector.Active, DataType.Integer);
            column(Norrator.DB.Default.Workflow_Connector.Table, Norrator.DB.Default.Workflow_Connector.Workflow, DataType.Integer);
            column(Norrator.DB.Default.Workflow_Connector.Table, Norrator.DB.Default.Workflow_Connector.GUID, DataType.Text);
            column(Norrator.DB.Default.Workflow_Connector.Table, Norrator.DB.Default.Workflow_Connector.OutputProfile, DataType.Integer);
            column(Norrator.DB.Default.Workflow_Connector.Table, Norrator.DB.Default.Workflow_Connector.Description, DataType.Text);
            column(Norrator.DB.Default.Workflow_Connector.Table, Norrator.DB.Default.Workflow_Connector.Settings, DataType.Text);
            column(Norrator.DB.Default.Workflow_Connector.Table, DB.Default.Group.Type, DataType.Integer);
            // Every ObjectSettings column is a writer column. If TABLENAME matches "repository",
            // each column here whose name matches a guessed column there replaces the guess with
            // the type given here. The columns that were already writer columns there keep their
            // types.
            table(ObjectSettings.TABLENAME);
            key(ObjectSettings.TABLENAME, ObjectSettings.Columns.ID);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.User, DataType.Integer);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Name, DataType.Text);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Description, DataType.Text);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Path, DataType.Text);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Parent, DataType.Integer);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Checksum, DataType.Text);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.CreateDate, DataType.Text);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Length, DataType.Integer);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.ModifiedDate, DataType.Text);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Type, DataType.Integer);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.History, DataType.Integer);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.Hits, DataType.Integer);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.SubType, DataType.Integer);
            column(ObjectSettings.TABLENAME, ObjectSettings.Columns.SpecialType, DataType.Integer);
            // The table name is looked up in Profiles.schema by Profiles.synchronization on every
            // call. These columns land in one list only while that lookup gives the same name each
            // time.
            table(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization]);
            key(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.id);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.name, DataType.Text);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.status, DataType.Integer);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.type, DataType.Text);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.server, DataType.Text);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.domain, DataType.Text);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.user, DataType.Text);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.password, DataType.Text);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.permissions, DataType.Text);
            column(Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization], Platform.Device.Protocol.Sso.Profiles.user_authentication, DataType.Integer);
            // When Platform.Device.Users.user names the "Users" table, the key call returns at
            // once because Users already has a key. "sid" then meets "SID" and changes nothing,
            // and any read that meets an existing Users column leaves it, so Users keeps the types
            // registered above.
            table(Platform.Device.Users.user);
            key(Platform.Device.Users.user, Platform.Device.Id);
            column(Platform.Device.Users.user, "sid", DataType.Integer);
            column(Platform.Device.Users.user, Platform.Device.Users.username, DataType.Text);
            column(Platform.Device.Users.user, Platform.Device.type, DataType.Integer);
            column(Platform.Device.Users.user, Platform.Device.Users.subtype, DataType.Integer);
            read(Platform.Device.Users.user, Platform.Device.Users.group, DataType.Integer);
            read(Platform.Device.Users.user, Platform.Device.Users.status, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.Users.password, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.name, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.description, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.Users.email, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.Users.home_folder, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.Workflow.allowed_workflows, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.Users.sso_profile_id, DataType.Text);
            read(Platform.Device.Users.user, Platform.Device.Users.permissions, DataType.Text);
            // The templates table has no key, and Platform.Device.Id is an ordinary Text column
            // here.
            table(Platform.Device.Workflow.templates);
            column(Platform.Device.Workflow.templates, Platform.Device.Id, DataType.Text);
            read(Platform.Device.Workflow.templates, Platform.Device.name, DataType.Text);
            read(Platform.Device.Workflow.templates, Platform.Device.Workflow.modules, DataType.Text);
            // This table gets only a read of Id and no key call, so Id is an Integer guess with
            // default 0.
            table(RepositoryFields.Table);
            read(RepositoryFields.Table, RepositoryFields.Id, DataType.Integer);
            // The history table's key is named by RepositoryFields.Id, a constant of a different
            // fields class. Its other columns are reader guesses.
            table(RepositoryHistoryFields.Table);
            key(RepositoryHistoryFields.Table, RepositoryFields.Id);
            read(RepositoryHistoryFields.Table, RepositoryHistoryFields.No, DataType.Integer);
            read(RepositoryHistoryFields.Table, RepositoryHistoryFields.ObjectId, DataType.Integer);
            read(RepositoryHistoryFields.Table, RepositoryHistoryFields.ModifiedDate, DataType.Text);
            read(RepositoryHistoryFields.Table, RepositoryFields.User, DataType.Integer);
            table(RepositoryPropertiesFields.Table);
            key(RepositoryPropertiesFields.Table, RepositoryPropertiesFields.Id);
            read(RepositoryPropertiesFields.Table, RepositoryPropertiesFields.ObjectId, DataType.Integer);
            read(RepositoryPropertiesFields.Table, RepositoryFields.User, DataType.Integer);
            read(RepositoryPropertiesFields.Table, RepositoryPropertiesFields.Name, DataType.Text);
            read(RepositoryPropertiesFields.Table, RepositoryPropertiesFields.Value, DataType.Text);
            table(RepositorySharesFields.Table);
            key(RepositorySharesFields.Table, RepositorySharesFields.Id);
            read(RepositorySharesFields.Table, RepositorySharesFields.ObjectId, DataType.Integer);
            read(RepositorySharesFields.Table, RepositorySharesFields.URL, DataType.Text);
            read(RepositorySharesFields.Table, RepositoryFields.User, DataType.Integer);
            read(RepositorySharesFields.Table, RepositoryFields.ModifiedDate, DataType.Text);
            read(RepositorySharesFields.Table, RepositorySharesFields.Hits, DataType.Integer);
            // The global resource table has Key as Text and Value as VarChar, and no key column.
            table(Resource.Global);
            column(Resource.Global, Resource.Key, DataType.Text);
            column(Resource.Global, Resource.Value, DataType.VarChar);
            // VW_SETTINGS gets a database-assigned key "id", into which the seeding pass below
            // inserts 1. All its settings columns are writer types. The flags registered as Text
            // default to an empty string, and the Integer ones to 0.
            table(ScanBranFramework.C.VW_SETTINGS);
            key(ScanBranFramework.C.VW_SETTINGS, "id");
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPSERVERADDRESS, DataType.VarChar);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPSERVERPORT, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPSERVERUSEAUTHENTICATION, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPSERVERUSERNAME, DataType.VarChar);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPSERVERUSERPASSWORD, DataType.VarChar);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPUSESSL, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPIMPLICITSSL, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_USEPROXY, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_USESYSTEMPROXY, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_PROXYSERVERADDRESS, DataType.VarChar);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_PROXYSERVERPORT, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_PROXYUSESAUTHENTICATION, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_PROXYSERVERUSERNAME, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_PROXYSERVERPASSWORD, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_USESSO, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SSOWINDOWS, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SSOAD, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SSOSERVER, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SSODOMAIN, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SSOUSERNAME, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SSOPASSWORD, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_PROTOCOL, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_SMTPSERVERDOMAIN, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_MINCONFIDENCEKNOWNFORM, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_MINCONFIDENCERECOGNIZE, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_FIRSTPAGERECOGNITION, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_ABBYYFIRSTPAGERECOGNITION, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_AUTOCLEANUP, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_USEOCR, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_USEBARCODE, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_RASTERRESOLUTION, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_TRADEOFF, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_DESKEW, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_AUTOORIENT, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_MODE2, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_LANGUAGES, DataType.Text);
            column(ScanBranFramework.C.VW_SETTINGS, ScanBranFramework.C.SETTING_EMBEDDEDSSO, DataType.Integer);
            column(ScanBranFramework.C.VW_SETTINGS, "checkcredentials", DataType.Integer);
            // The OAuth profile table is keyed by Strings.cln_name_id, like the server map and the
            // repository settings. active is Integer and pin is Text.
            table(Strings.tbl_name_OAuthProfiles);
            key(Strings.tbl_name_OAuthProfiles, Strings.cln_name_id);
            column(Strings.tbl_name_OAuthProfiles, Strings.cln_name_username, DataType.Text);
            column(Strings.tbl_name_OAuthProfiles, Strings.cln_name_type, DataType.Text);
            column(Strings.tbl_name_OAuthProfiles, Strings.cln_name_active, DataType.Integer);
            column(Strings.tbl_name_OAuthProfiles, Strings.cln_name_name, DataType.Text);
            column(Strings.tbl_name_OAuthProfiles, Strings.cln_name_pin, DataType.Text);
            column(Strings.tbl_name_OAuthProfiles, Strings.cln_name_data, DataType.Text);
            // These are the server map's writer columns. If this name matches "l9995__server_maps"
            // above, the Integer active and port replace that table's Text and Integer guesses of
            // the same name.
            table(Strings.tbl_name_ServerMap);
            key(Strings.tbl_name_ServerMap, Strings.cln_name_id);
            column(Strings.tbl_name_ServerMap, Strings.cln_name_active, DataType.Integer);
            column(Strings.tbl_name_ServerMap, Strings.cln_name_ip, DataType.Text);
            column(Strings.tbl_name_ServerMap, Strings.cln_name_port, DataType.Integer);
            column(Strings.tbl_name_ServerMap, Strings.cln_name_modules, DataType.Text);
            column(Strings.tbl_name_ServerMap, Strings.cln_name_clusters, DataType.Text);
            // The repository settings table holds masterPassword beside its key. It is one of the
            // three tables the seeding pass fills with row 1.
            table(Strings.tbl_name_repositorySettings);
            key(Strings.tbl_name_repositorySettings, Strings.cln_name_id);
            column(Strings.tbl_name_repositorySettings, Strings.cln_name_masterPassword, DataType.Text);
            // The users table has only idUser, an Integer column, and no key.
            table(Strings.tbl_name_users);
            column(Strings.tbl_name_users, Strings.cln_name_idUser, DataType.Integer);
            // In the output profiles table, NAME and OUTPUTFORMAT are Text writer columns and the
            // rest are reader guesses. IMAGEBITS and AUTOROTATIONLEVEL are Integer, and every
            // other read column is Text.
            table(Tables.OUTPUT_PROFILES);
            key(Tables.OUTPUT_PROFILES, Columns.ID);
            column(Tables.OUTPUT_PROFILES, Columns.NAME, DataType.Text);
            column(Tables.OUTPUT_PROFILES, Columns.OUTPUTFORMAT, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.IMAGEBITS, DataType.Integer);
            read(Tables.OUTPUT_PROFILES, Columns.TITLE, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.AUTHOR, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.SUBJECT, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.KEYWORDS, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.PDFA, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.OCR, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.OCRLANGUAGE, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.AUTOROTATION, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.AUTOROTATIONLEVEL, DataType.Integer);
            read(Tables.OUTPUT_PROFILES, Columns.WRITEPICTURES, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.KEEPTEXTCOLOR, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.JPEG_QUALITY, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.CONVERTSTRINGSTONUMBERS, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.ONEPAGEPERWORKSHEET, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.DOCUMENT_TITLE, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.DOCUMENT_AUTHOR, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.DOCUMENT_SUBJECT, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.DOCUMENT_KEYWORDS, DataType.Text);
            read(Tables.OUTPUT_PROFILES, Columns.ABBYY_LANGUAGE, DataType.Text);
            table(TagSettings.TABLENAME);
            column(TagSettings.TABLENAME, TagSettings.Columns.ObjectId, DataType.Integer);
            // This is the second registration of the first Decode-named table. table() does
            // nothing, the Text column already exists as a writer column and stays as it is, and
            // the other name matches the key and stays a key.
            table(Decode(-693178506));
            column(Decode(-693178506), Decode(-693190166), DataType.Text);
            column(Decode(-693178506), Decode(-693176790), DataType.Text);
            // A second Decode-named table, keyed by the same Decode name as the first. All its
            // columns are Text except one Integer.
            table(Decode(-693178838));
            key(Decode(-693178838), Decode(-693176790));
            column(Decode(-693178838), Decode(-693174524), DataType.Text);
            column(Decode(-693178838), Decode(-693178790), DataType.Integer);
            column(Decode(-693178838), Decode(-693190166), DataType.Text);
            column(Decode(-693178838), Decode(-693178757), DataType.Text);
            column(Decode(-693178838), Decode(-693178783), DataType.Text);
            column(Decode(-693178838), Decode(-693178736), DataType.Text);
            column(Decode(-693178838), Decode(-693178689), DataType.Text);
            column(Decode(-693178838), Decode(-693178803), DataType.Text);
            column(Decode(-693178838), Decode(-693178707), DataType.Text);
            column(Decode(-693178838), Decode(-693178678), DataType.Text);
            column(Decode(-693178838), Decode(-693178664), DataType.Text);
            column(Decode(-693178838), Decode(-693178631), DataType.Text);
            column(Decode(-693178838), Decode(-693178649), DataType.Text);
            column(Decode(-693178838), Decode(-693178616), DataType.Text);
            column(Decode(-693178838), Decode(-693178575), DataType.Text);
            column(Decode(-693178838), Decode(-693178536), DataType.Text);
            column(Decode(-693178838), Decode(-693178549), DataType.Text);

            foreach (var name in order)
            {
                // TableColumns returns an empty list for a table it cannot find, and that empty
                // list is the signal to create the table.
                var existing = _engine.TableColumns(name);
                if (existing.Count == 0)
                {
                    // The create gets the full list. Any key sits first, because key and primary
                    // insert at index 0.
                    QueryCreateOrUpdateTable(new List<SQLCommand> { new SQLCreateCommand { Table = name, Columns = tables[name] } });
                    continue;
                }
                // One ALTER per column: SQLite adds one column per statement, and a key column
                // cannot be added to an existing table.
                foreach (var c in tables[name])
                {
                    // An existing table only gains columns. Keys are skipped, and a column that
                    // exists in any letter case is left alone, type included, so a type changed
                    // here never reaches an existing database. The existing names are read once
                    // per table, which is enough because tables[name] holds each name only once.
                    if (c.Value.PrimaryKey || existing.Exists(x => string.Equals(x, c.Key, StringComparison.OrdinalIgnoreCase))) continue;
                    QueryCreateOrUpdateTable(new List<SQLCommand> { new SQLAlterCommand { Table = name, Add = { c } } });
                }
            }

            // The one-row tables: the server settings, the load-balancing map and the repository
            // settings are only read and updated, at id 1.
            foreach (var single in new[] { new KeyValuePair<string, string>(ScanBranFramework.C.VW_SETTINGS, "id"), new KeyValuePair<string, string>(Strings.tbl_name_ServerMap, Strings.cln_name_id), new KeyValuePair<string, string>(Strings.tbl_name_repositorySettings, Strings.cln_name_id) })
            {
                // A row is inserted only when the CountObjects select returns 0. A table that
                // holds rows but none with id 1 is left as it is.
                if (_engine.ExecuteScalarReturnInt(new SQLSelectCommand { Table = single.Key, CountObjects = true }) == 0)
                {
                    QueryCreateOrUpdateTable(new List<SQLCommand>
                    {
                        new SQLInsertCommand
                        {
                            // The insert names only the id column, with value 1. Every other
                            // column takes its default from data: 0, an empty string or the time
                            // of the insert.
                            Table = single.Key,
                            Columns = { new KeyValuePair<string, SQLData>(single.Value, new SQLData { DataType = DataType.Integer, Value = "1", AutoIncrement = true }) }
                        }
                    });
                }
            }
        }
    }
}
