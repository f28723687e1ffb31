/*
 * Stores and reads user sessions in the settingsSession table and manages the database engine that
 * the rest of Manager uses. The lookups select matching rows, take each row's Id and hand it to
 * GetSession, so the full session object always comes from that single method. The save, delete
 * and count methods catch exceptions, log them and report failure through their return value: an
 * error text, or zero from CountSessions. OpenAndUpdate creates the shared _engine and has to run
 * before the members that call _engine without a null check. The V3 migration runs on its own
 * thread and reports through Progress, ProgressText and LastError, which callers poll.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Threading;

using Norrator.Database;
using Norrator.Language;
using Norrator.Log;
using Norrator.Settings.Register;
using Norrator.Settings.Users;

namespace Norrator.Settings
{
    public partial class Manager
    {
        #region " SESSION MANAGER "
        /// <summary>
        /// Selects every settingsSession row whose SessionId matches and loads each through
        /// GetSession. Returns null when no row matches; when several match, each overwrites the
        /// previous one and the last row read is returned.
        /// </summary>
        public UserSession GetSessionById(string sessionId)
        {
            General.Detailed(string.Format("{0} {1} {2}", Resource.Loading, Resource.Session.ToLower(), sessionId));
            var session = (UserSession)null;
            var engine = _engine;
            var command = new SQLSelectCommand();

            command.Table = "settingsSession";
            command.AllObjects = true;
            command.Where.Add(new KeyValuePair<string, SQLData>("SessionId", new SQLData()
            {
                DataType = DataType.Text,
                Value = sessionId,
                ConvertToVarChar = true
            }));

            using (var reader = engine.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    // This temporary object only carries the Id read from the row; GetSession
                    // replaces it with the object it returns.
                    session = new Norrator.Settings.Users.UserSession();
                    session.Id = Convert.ToInt32(reader["Id"]);

                    session = GetSession(session.Id);
                }
            }
            return session;
        }
        /// <summary>
        /// Works like GetSessionById but filters on the integer UserId column. If a user has
        /// several session rows, the last one the reader returns is the result; with none, null.
        /// </summary>
        public UserSession GetSessionByUserId(int userId)
        {
            General.Detailed(string.Format("{0} {1} {2}", Resource.Loading, Resource.Session.ToLower(), userId));
            var session = (UserSession)null;
            var engine = _engine;
            var command = new SQLSelectCommand();

            command.Table = "settingsSession";
            command.AllObjects = true;
            command.Where.Add(new KeyValuePair<string, SQLData>("UserId", new SQLData()
            {
                DataType = DataType.Integer,
                Value = userId.ToString()
            }));


            using (var reader = engine.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    session = new Norrator.Settings.Users.UserSession();

                    session.Id = Convert.ToInt32(reader["Id"]);

                    session = GetSession(session.Id);
                }
            }
            return session;
        }
        /// <summary>
        /// Same lookup pattern keyed on the WebSession text column: null when nothing matches,
        /// otherwise the session loaded for the last matching row.
        /// </summary>
        public UserSession GetSessionByWebId(string websession)
        {
            General.Detailed(string.Format("{0} {1} {2}", Resource.Loading, Resource.Session.ToLower(), websession));
            var session = (UserSession)null;
            var engine = _engine;
            var command = new SQLSelectCommand();

            command.Table = "settingsSession";
            command.AllObjects = true;
            command.Where.Add(new KeyValuePair<string, SQLData>("WebSession", new SQLData()
            {
                DataType = DataType.Text,
                Value = websession,
                ConvertToVarChar = true
            }));

            using (var reader = engine.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    session = new Norrator.Settings.Users.UserSession();

                    session.Id = Convert.ToInt32(reader["Id"]);

                    session = GetSession(session.Id);
                }
            }
            return session;
        }
        /// <summary>
        /// Builds one UserSession per table row, calling GetSession once for each, so the cost
        /// grows with the number of rows. An empty table gives an empty list, not null.
        /// </summary>
        public List<UserSession> GetSessions()
        {
            General.Detailed(string.Format("{0} {1}", Resource.Loading, Resource.Sessions));

            var sessions = new List<UserSession>();

            var engine = _engine;
            var command = new SQLSelectCommand();
            command.Table = "settingsSession";
            command.AllObjects = true;

            using (var reader = engine.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    var session = new UserSession();

                    session.Id = Convert.ToInt32(reader["Id"]);

                    session = GetSession(session.Id);

                    sessions.Add(session);
                }
            }

            return sessions;
        }
        /// <summary>
        /// An Id of -1 marks an unsaved session and leads to an INSERT; any other Id leads to an
        /// UPDATE of that row. An empty string means success. Otherwise the result is a resource
        /// error text or the message of a caught exception. The session is passed by ref so the
        /// caller sees the Id given by the database.
        /// </summary>
        public string SaveSession(ref UserSession session)
        {
            var ret = string.Empty;
            try
            {
                if (session.Id == -1)
                {
                    General.Detailed(string.Format("{0} {1}", Resource.Saving, Resource.Session.ToLower()));

                    var engine = _engine;
                    var commands = new List<SQLCommand>();
                    var command = new SQLInsertCommand();
                    command.Table = "settingsSession";

                    // The integer columns are sent as plain text values. The text and date columns
                    // are marked Parameterized.
                    command.Columns.Add(new KeyValuePair<string, SQLData>("UserId", new SQLData() { DataType = DataType.Integer, Value = session.UserId.ToString() }));
                    command.Columns.Add(new KeyValuePair<string, SQLData>("UserType", new SQLData() { DataType = DataType.Integer, Value = ((int)session.UserType).ToString() }));
                    command.Columns.Add(new KeyValuePair<string, SQLData>("SessionId", new SQLData() { DataType = DataType.Text, Value = session.SessionId, Parameterized = true }));
                    command.Columns.Add(new KeyValuePair<string, SQLData>("WebSession", new SQLData() { DataType = DataType.Text, Value = session.WebSession, Parameterized = true }));
                    // The invariant culture with a fixed 24-hour pattern keeps the stored text the
                    // same whatever the machine's regional settings, since culture-specific
                    // separators would otherwise change it.
                    command.Columns.Add(new KeyValuePair<string, SQLData>("LastUsed", new SQLData() { DataType = DataType.Datetime, Value = session.LastUsed.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), Parameterized = true }));
                    commands.Add(command);

                    var result = engine.ExecuteNonQuery(commands);
                    // Only exactly one affected row counts as a successful insert; any other count
                    // leaves session.Id at -1 and returns the insert error text.
                    if (result.Equals(1))
                    {
                        // Reads the newest id of settingsSession through CurrentEngine, which
                        // returns the same _engine used for the insert, and writes it back into
                        // the caller's session.
                        session.Id = Manager.CurrentEngine.ExecuteScalarReturnInt(new SQLSelectCommand()
                        {
                            Table = "settingsSession",
                            LastInsertedId = true
                        });
                    }
                    else
                    {
                        ret = Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    General.Detailed(string.Format("{0} {1} {2}", Resource.Updating, Resource.Session.ToLower(), session.Id));

                    var engine = _engine;
                    var commands = new List<SQLCommand>();
                    var command = new SQLUpdateCommand()
                    {
                        Table = "settingsSession"
                    };
                    command.Columns.Add(new KeyValuePair<string, SQLData>("UserId", new SQLData() { DataType = DataType.Integer, Value = session.UserId.ToString() }));
                    command.Columns.Add(new KeyValuePair<string, SQLData>("UserType", new SQLData() { DataType = DataType.Integer, Value = ((int)session.UserType).ToString() }));
                    command.Columns.Add(new KeyValuePair<string, SQLData>("SessionId", new SQLData() { DataType = DataType.Text, Value = session.SessionId, Parameterized = true }));
                    command.Columns.Add(new KeyValuePair<string, SQLData>("WebSession", new SQLData() { DataType = DataType.Text, Value = session.WebSession, Parameterized = true }));
                    command.Columns.Add(new KeyValuePair<string, SQLData>("LastUsed", new SQLData() { DataType = DataType.Datetime, Value = session.LastUsed.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), Parameterized = true }));

                    // The WHERE on Id limits the update to this session's row; an update that
                    // affects no row or several rows returns the update error text.
                    command.Where.Add(new KeyValuePair<string, SQLData>("Id", new SQLData() { DataType = DataType.Integer, Value = session.Id.ToString() }));
                    commands.Add(command);

                    if (engine.ExecuteNonQuery(commands) != 1)
                    {
                        ret = Resource.SQL_UpdateNotSuccessfully;
                    }
                }
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
                ret = ex.Message;
            }
            return ret;
        }
        /// <summary>
        /// Deletes the row with this session's Id and returns an empty string only when exactly one
        /// row was removed. A session that is not in the table, such as an unsaved one with Id -1,
        /// gives the delete error text.
        /// </summary>
        public string DeleteSession(UserSession session)
        {
            General.Detailed(string.Format("{0} {1} {2}", Resource.Deleting, Resource.Session.ToLower(), session.Id));

            var ret = string.Empty;
            try
            {
                var engine = _engine;
                var commands = new List<SQLCommand>();
                var command = new SQLDeleteCommand();

                command.Table = "settingsSession";
                command.Where.Add(new KeyValuePair<string, SQLData>("Id", new SQLData() { DataType = DataType.Integer, Value = session.Id.ToString() }));

                commands.Add(command);
                // The affected-row count is converted to int before it is compared with 1.
                var result = Convert.ToInt32(engine.ExecuteNonQuery(commands));
                if (!result.Equals(1))
                {
                    ret = Resource.SQL_DeleteNotSuccessfully;
                }
                else
                {
                    ret = string.Empty;
                }
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
                ret = ex.Message;
            }
            return ret;
        }
        /// <summary>
        /// Returns the number of stored sessions, filtered by user type. If the query throws, the
        /// error is logged and 0 is returned, so callers cannot tell a failure from an empty table.
        /// </summary>
        public int CountSessions(UserType type)
        {
            General.Detailed(string.Format("{0} {1}", Resource.Checking, Resource.Sessions.ToLower()));

            var nr = 0;
            try
            {
                var where = new List<KeyValuePair<string, SQLData>>();
                // All adds no filter, so every session is counted. Any other type counts
                // only sessions stored with that numeric UserType.
                if (type != UserType.All)
                {
                    where.Add(new KeyValuePair<string, SQLData>("UserType", new SQLData()
                    {
                        DataType = DataType.Integer,
                        Value = ((int)type).ToString()
                    }));
                }
                nr = Manager.CurrentEngine.ExecuteScalarReturnInt(new SQLSelectCommand()
                {
                    Table = "settingsSession",
                    CountObjects = true,
                    Where = where
                });
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
            }
            return nr;
        }
        /// <summary>
        /// Removes every session at once. Errors are logged and not passed to the caller.
        /// </summary>
        public void CleanAllSessions()
        {
            General.Detailed(string.Format("{0} {1}", Resource.Deleting, Resource.Sessions.ToLower()));

            try
            {
                var engine = _engine;
                var commands = new List<SQLCommand>();
                // The delete command gets no Where entries, so it targets every row of
                // settingsSession.
                var command = new SQLDeleteCommand();

                command.Table = "settingsSession";

                commands.Add(command);
                var result = Convert.ToInt32(engine.ExecuteNonQuery(commands));
                if (!result.Equals(1))
                {
                    var ret = Resource.SQL_DeleteNotSuccessfully;
                }
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
                var ret = ex.Message;
            }
        }
        #endregion


        #region " ENGINE "

        /// <summary>
        /// Static access to the engine that OpenAndUpdate created. It is null until that method has
        /// run, and it changes whenever OpenAndUpdate runs again.
        /// </summary>
        static public Engine CurrentEngine
        {
            get
            {
                return _engine;
            }
        }

        /// <summary>
        /// Chooses SQL Server or SQLite from the registered settings, replaces the shared engine
        /// and then runs InitDatabase against the new one. A previously created engine is replaced
        /// without being closed here.
        /// </summary>
        public void OpenAndUpdate()
        {
            if (Norrator.Settings.Register.Settings.UseSQLServer)
            {
                _engine = new Engine(EngineType.SQLServer);
            }
            else
            {
                _engine = new Engine(EngineType.SQLite);
            }
            InitDatabase();
        }
        /// <summary>
        /// Returns false when no engine exists yet, so callers can use it before OpenAndUpdate has
        /// run.
        /// </summary>
        public bool IsAlive()
        {
            if (_engine != null)
            {
                return _engine.IsAlive();
            }
            return false;
        }
        public void CloseConnection()
        {
            if (_engine != null)
            {
                _engine.CloseConnection();
            }
        }
        /// <summary>
        /// Delegates the test to the current engine with the given connection details; without an
        /// engine it returns false and tests nothing.
        /// </summary>
        public bool CheckConnection(EngineType engineType, string address, string catalog, string username, string password)
        {
            if (_engine != null)
            {
                return _engine.CheckConnection(engineType, address, catalog, username, password);
            }
            return false;
        }

        /// <summary>
        /// These backup and migration members call _engine directly with no null check, so
        /// OpenAndUpdate must have run first.
        /// </summary>
        public void BackupSQLiteDatabase(string newDatabaseFile, byte[] SQlitePasswd, bool to)
        {
            _engine.BackupSQLiteDatabase(newDatabaseFile, SQlitePasswd, to);
        }
        public void BackupDatabase(string newDatabaseFile, byte[] SQlitePasswd, bool to)
        {
            _engine.BackupDatabase(newDatabaseFile, SQlitePasswd, to);
        }
        public void MigrateDatabase(bool databasetype, string databaseaddress, string databasecatalog, string databaseusername, string databasepassword, bool log = true)
        {
            _engine.MigrateDatabase(databasetype, databaseaddress, databasecatalog, databaseusername, databasepassword, log);
        }
        /// <summary>
        /// Forward the engine's migration progress, status text and last error so callers can poll
        /// a running MigrateDatabase.
        /// </summary>
        public int MigrationProgress { get { return _engine.Progress; } }
        public string MigrationProgressText { get { return _engine.ProgressText; } }
        public string MigrationLastError { get { return _engine.LastError; } }

        //############## V3 to V4 #################
        public void MigrateV3Settings(string path, bool workflows, bool clients, bool hasPCClient, bool hasOpenAPI, bool hasSolvimex, bool hasRicoh, bool hasSamsung, bool hasSharp)
        {
            // The lock makes checking and setting ThreadIsRunning one step, so two calls at the
            // same moment cannot both start a migration thread.
            lock (v3MigrationStartLock)
            {
                if (ThreadIsRunning == false)
                {
                    ThreadIsRunning = true;
                    // Progress and text are reset before the thread starts, so pollers do not read
                    // values left from an earlier run. LastError is not cleared here.
                    Progress = 0;
                    ProgressText = string.Empty;

                    // The lambda captures the arguments, so the thread works on the values given
                    // to this call.
                    var t = new Thread(() => RunV3Migration(path, workflows, clients, hasPCClient, hasOpenAPI, hasSolvimex, hasRicoh, hasSamsung, hasSharp));
                    t.Name = "MigrationThread";
                    t.Start();
                }
            }
        }
        private readonly object v3MigrationStartLock = new object();
        /// <summary>
        /// Body of the migration thread. Progress updates come back through OnV3MigrationProgress,
        /// and failures are recorded in LastError instead of being thrown.
        /// </summary>
        private void RunV3Migration(string path, bool workflows, bool clients, bool hasPCClient, bool hasOpenAPI, bool hasSolvimex, bool hasRicoh, bool hasSamsung, bool hasSharp)
        {
            // ThreadIsRunning is set by the caller before the thread starts and cleared in finally,
            // so the flag is released even when the conversion throws.
            try
            {
                var handler = new V3ToV4Handler(OnV3MigrationProgress);

                ProgressText = Resource.Migrating;

                // The converter gets its arguments in its own order: clients, then a fixed false,
                // then workflows, then the device flags.
                V3ToV4.ConverV3ToV4(path, handler, clients, false, workflows, hasPCClient, hasOpenAPI, hasSolvimex, hasRicoh, hasSamsung, hasSharp);
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
                LastError = ex.Message;
                // A Progress of -1 tells pollers of MigrationV3Progress that the conversion
                // failed; LastError then holds the message.
                Progress = -1;
            }
            finally
            {
                ThreadIsRunning = false;
            }
        }

        /// <summary>
        /// Read-only views of the state written by the migration thread, meant for polling while it
        /// runs and after it ends.
        /// </summary>
        public int MigrationV3Progress { get { return Progress; } }
        public string MigrationV3ProgressText { get { return ProgressText; } }
        public string MigrationV3LastError { get { return LastError; } }

        #endregion
        /// <summary>
        /// Runs a batch of create or update statements. It returns true when they succeed and never
        /// returns false: any error is logged with a "Query error:" prefix and thrown again to the
        /// caller.
        /// </summary>
        public bool QueryCreateOrUpdateTable(List<SQLCommand> commands)
        {
            var result = false;
            try
            {
                _engine.ExecuteNonQuery(commands);
                result = true;
            }
            catch (Exception ex)
            {
                var msg = "Query error: " + ex.Message;
                General.Error(msg);
                throw ex;
            }
            return result;
        }


    }
}
