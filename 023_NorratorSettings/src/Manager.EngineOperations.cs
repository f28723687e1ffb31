/*
 * Runs the settings database on either SQLite or SQL Server, picked by the engine type held in
 * Engine. Connection checks, closing and SQLite backups act on static connections, so every Engine
 * instance shares them. Reads and scalar queries run in a retry loop that closes and reopens the
 * connection through the settings manager after SQL Server errors. Writes join SQLCommand objects,
 * such as the ALTER TABLE command here, into one batch string and bind all their parameters at
 * once. Migration between the two engines runs on a background thread and reports progress through
 * a callback; a static flag lets only one migration start at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Norrator.Database;
using Norrator.Database.Conversion;
using Norrator.Settings.Register;
using Norrator.Settings.Updates;
using Norrator.Settings.Workflows;

namespace Norrator.Settings
{
    public partial class Manager
    {

        /// <summary>
        /// Progress callback for the manager, with the same contract as Engine's threadcallback:
        /// Die marks the last call, and Completed tells success from failure. The manager's
        /// ProgressText, Progress and LastError are updated from it.
        /// </summary>
        private void OnV3MigrationProgress(bool Die, bool Completed, int value, string text)
        {
            // Text and value are stored on every call, so a progress display shows each
            // intermediate step, not just the end.
            ProgressText = text;
            Progress = value;
            // On the final call a success replaces the text with the completed message. A failure
            // keeps the text and also records it as LastError, so the failure reason can still be
            // read after the progress text changes.
            if (Die)
            {
                if (Completed) ProgressText = Norrator.Language.Resource.MigrateV3_Completed;
                else LastError = text;
            }
        }
        public partial class Engine
        {
            /// <summary>
            /// Chooses the branch that every method below takes; a value that is neither SQLite nor
            /// SQLServer matches no case in any switch here.
            /// </summary>
            private EngineType _engineType;
            private string _localAddress;
            /// <summary>
            /// Static, so all Engine instances share this one SQLite connection; IsAlive,
            /// CloseConnection, the backups and the queries all use it.
            /// </summary>
            private static SQLiteConnection _SQLiteConnection;
            private string _databaseFile;
            private byte[] _SQLitePasswd;
            private static SqlConnectionStringBuilder _SQLConnectionString = new SqlConnectionStringBuilder();
            /// <summary>
            /// Static SQL Server connection, shared the same way as the SQLite one and used when
            /// the engine type is SQLServer.
            /// </summary>
            private static SqlConnection _SQLConnection;
            /// <summary>
            /// Public and static: it is set under _migrateLock by MigrateDatabase and cleared when
            /// MigrateThread ends, so it is true only while a migration thread is running.
            /// </summary>
            public static bool ThreadIsRunning;
            /// <summary>
            /// Static lock object, so the check-and-set in MigrateDatabase is serialised across all
            /// Engine instances, not just one.
            /// </summary>
            private static readonly object _migrateLock = new object();
            private string _lastError;
            private int _progress;
            private string _progressText;
            /// <summary>
            /// Only waited on with a timeout in the retry loops, so it works as the pause between
            /// attempts unless something signals it first.
            /// </summary>
            private AutoResetEvent _sqlNonQueryReset;
            /// <summary>
            /// Number of attempts the read and scalar methods make; at zero or below the loop body
            /// never runs and they return null.
            /// </summary>
            private int _sqlNonQueryTryout;
            /// <summary>
            /// Pause, in milliseconds, passed to WaitOne before each reconnect attempt.
            /// </summary>
            private int _sqlNonQueryTimeout;

            public string LastError { get { return _lastError; } set { _lastError = value; } }
            /// <summary>
            /// Progress
            /// </summary>
            public int Progress { get { return _progress; } }
            /// <summary>
            /// Progress Text
            /// </summary>
            public string ProgressText { get { return _progressText; } }
            /// <summary>
            /// Is Database Alive
            /// </summary>
            /// <returns></returns>
            public bool IsAlive()
            {
                // Any exception, for example from a connection that was never created, is reported
                // as not alive rather than thrown.
                try
                {
                    // Only the connection for the current engine type is checked; the other
                    // engine's connection is ignored.
                    switch (_engineType)
                    {
                        case EngineType.SQLite:
                            Log.General.Debug(string.Format(@"[IsAlive] SQLiteConnection State: {0}", _SQLiteConnection.State));
                            if (_SQLiteConnection.State == ConnectionState.Open) return true;
                            break;
                        case EngineType.SQLServer:
                            Log.General.Debug(string.Format(@"[IsAlive] SQLServerConnection State: {0}", _SQLConnection.State));
                            if (_SQLConnection.State == ConnectionState.Open) return true;
                            break;
                    }
                }
                catch { return false; }
                // Reached when the connection is in any state other than Open, or when the engine
                // type matches neither case.
                return false;
            }
            /// <summary>
            /// Check Connection
            /// </summary>
            /// <param name="engineType">Engine Type</param>
            /// <param name="address">Database Address</param>
            /// <param name="catalog">Database Catalog</param>
            /// <param name="username">Database Username</param>
            /// <param name="password">Database Password</param>
            /// <returns></returns>
            public bool CheckConnection(EngineType engineType, string address, string catalog, string username, string password)
            {
                // Opens a throwaway connection and closes it again, so success means only that an
                // open worked at this moment; the shared static connections are not touched.
                try
                {

                    switch (engineType)
                    {
                        // The SQLite test ignores address, catalog, username and password and
                        // opens the settings file itself.
                        case EngineType.SQLite:
                            var cLiteConnection = new SQLiteConnection(string.Format(@"Data Source={0};Version=3;", Register.Settings.SettingsFile));
                            cLiteConnection.Open();
                            cLiteConnection.Close();
                            break;
                        // Uses the same connection settings as MigrateThread, so a check that
                        // passes here reflects what a migration to or from this server would use.
                        case EngineType.SQLServer:
                            var stringBuilder = new SqlConnectionStringBuilder
                            {
                                ConnectTimeout = 30,
                                DataSource = address,
                                InitialCatalog = catalog,
                                IntegratedSecurity = false,
                                Password = password,
                                PersistSecurityInfo = true,
                                UserID = username,
                                WorkstationID = Environment.MachineName,
                                MultipleActiveResultSets = true
                            };
                            var connection = new SqlConnection(stringBuilder.ConnectionString);
                            connection.Open();
                            connection.Close();
                            break;
                    }
                    // An engine type that matches neither case tries nothing and still returns
                    // true.
                    return true;
                }
                catch { return false; /* Failed */ }
            }
            /// <summary>
            /// Close Connection
            /// </summary>
            public void CloseConnection()
            {
                // All errors are swallowed, so closing a connection that is null or already closed
                // is a silent no-op.
                try
                {
                    Log.General.Debug(@"[CloseConnection] Closing database connection");
                    switch (_engineType)
                    {
                        case EngineType.SQLite:
                            _SQLiteConnection.Close();
                            break;
                        case EngineType.SQLServer:
                            _SQLConnection.Close();
                            break;
                    }
                }
                catch { /* Eat */ }
            }
            /// <summary>
            /// Backup Database
            /// </summary>
            /// <param name="newDatabaseFile">Filename of backup</param>
            /// <param name="SQlitePasswd">SQlite database password</param>
            /// <param name="to">Where will the backup go</param>
            public void BackupSQLiteDatabase(string newDatabaseFile, byte[] SQlitePasswd, bool to)
            {
                // Connection string for the other side of the copy: the backup file, which is the
                // target or the source depending on the to flag.
                var localSQLiteConnection = string.Format(@"Data Source={0};Version=3;", newDatabaseFile);
                Log.General.Debug(string.Format(@"[BackupDatabase] -> {0}", localSQLiteConnection));
                var sqLiteConnection = new SQLiteConnection(localSQLiteConnection);
                try
                {
                    // Opening the file connection is the only step guarded here; failures during
                    // the copy itself propagate to the caller.
                    sqLiteConnection.Open();
                }
                catch (SQLiteException sqlEx)
                {
                    // A NotADb result gets one more try with a fresh connection on the same
                    // string; any other SQLite error is logged and rethrown.
                    if (sqlEx.ResultCode == SQLiteErrorCode.NotADb)
                    {
                        sqLiteConnection = new SQLiteConnection(localSQLiteConnection);
                        sqLiteConnection.Open();
                    }
                    else
                    {
                        Log.General.Error(sqlEx.Message);
                        throw sqlEx;
                    }
                }
                // When to is true, the live database is copied into the file; otherwise the file
                // is copied into the live database. In both directions -1 copies every page, there
                // is no progress callback, and the copy waits 1000 ms before retrying a busy or
                // locked step.
                if (to) _SQLiteConnection.BackupDatabase(sqLiteConnection, @"main", @"main", -1, null, 1000);
                else sqLiteConnection.BackupDatabase(_SQLiteConnection, @"main", @"main", -1, null, 1000);
                sqLiteConnection.Close();
                // Clearing the pool for this connection string releases pooled handles, so the
                // file is not held open after the copy; the forced collection follows the same
                // aim.
                SQLiteConnection.ClearPool(sqLiteConnection);
                GC.Collect();

                Log.General.Debug(@"[BackupDatabase] -> Done.");
            }
            /// <summary>
            /// Same SQLite copy as BackupSQLiteDatabase, but chosen by the current engine type; on
            /// SQL Server nothing is copied and only the Done message is logged.
            /// </summary>
            public void BackupDatabase(string newDatabaseFile, byte[] SQlitePasswd, bool to)
            {
                switch (_engineType)
                {
                    case EngineType.SQLite:
                        var localSQLiteConnection = string.Format(@"Data Source={0};Version=3;", newDatabaseFile);
                        Log.General.Debug(string.Format(@"[BackupDatabase] -> {0}", localSQLiteConnection));
                        var sqLiteConnection = new SQLiteConnection(localSQLiteConnection);
                        try
                        {
                            sqLiteConnection.Open();
                        }
                        catch (SQLiteException sqlEx)
                        {
                            if (sqlEx.ResultCode == SQLiteErrorCode.NotADb)
                            {
                                sqLiteConnection = new SQLiteConnection(localSQLiteConnection);
                                sqLiteConnection.Open();
                            }
                            else
                            {
                                Log.General.Error(sqlEx.Message);
                                throw sqlEx;
                            }
                        }
                        // Direction works as in BackupSQLiteDatabase: with to set, the live
                        // database goes into the file; otherwise the file overwrites the live
                        // database.
                        if (to) _SQLiteConnection.BackupDatabase(sqLiteConnection, @"main", @"main", -1, null, 1000);
                        else sqLiteConnection.BackupDatabase(_SQLiteConnection, @"main", @"main", -1, null, 1000);
                        sqLiteConnection.Close();
                        SQLiteConnection.ClearPool(sqLiteConnection);
                        GC.Collect();
                        break;
                    // No backup is made for SQL Server; the break falls through to the Done log.
                    case EngineType.SQLServer:
                        break;
                }
                Log.General.Debug(@"[BackupDatabase] -> Done.");
            }
            /// <summary>
            /// Migrate Database
            /// </summary>
            /// <param name="databasetype">Database Type</param>
            /// <param name="databaseaddress">Database Address</param>
            /// <param name="databasecatalog">Database Catalog</param>
            /// <param name="databaseusername">Database Username</param>
            /// <param name="databasepassword">Database Password</param>
            /// <param name="log">Log</param>
            public void MigrateDatabase(bool databasetype, string databaseaddress, string databasecatalog, string databaseusername, string databasepassword, bool log)
            {
                // Only one migration runs at a time. ThreadIsRunning is set under the lock before
                // the thread starts, so a second call made close together cannot start a second one.
                bool start;
                lock (_migrateLock)
                {
                    start = !ThreadIsRunning;
                    ThreadIsRunning = true;
                }
                // A call made while a migration is running returns without error and without
                // changing progress, so callers must watch ThreadIsRunning or Progress to learn
                // the outcome.
                if (start)
                {
                    // Progress and text are reset before the thread starts, so a poller never sees
                    // values left over from an earlier run.
                    _progress = 0;
                    _progressText = string.Empty;
                    // The flag is inverted for the thread: databasetype false means migrating to
                    // SQL Server, and true means migrating from SQL Server into the settings file.
                    var thread = new System.Threading.Thread(() => MigrateThread(!databasetype, databaseaddress, databasecatalog, databaseusername, databasepassword, log)) { Name = @"Migrate" };
                    thread.Start();
                }
            }

            /// <summary>
            /// Migrate thread for conversion
            /// </summary>
            /// <param name="toSQLServer">To SQLServer</param>
            /// <param name="databaseAddress">Database Address</param>
            /// <param name="databaseCatalog">Database Catalog</param>
            /// <param name="databaseUsername">Database Username</param>
            /// <param name="databasePassword">Database Password</param>
            /// <param name="log">Log</param>
            private void MigrateThread(bool toSQLServer, string databaseAddress, string databaseCatalog, string databaseUsername, string databasePassword, bool log)
            {
                try
                {
                    // The conversion routines report through threadcallback, which writes straight
                    // into this Engine's progress fields.
                    var convertUpdate = new SqlConversionHandler(threadcallback);
                    // When migrating to SQL Server, the connection targets the master catalog and
                    // the target catalog is passed on separately. When migrating to SQLite, the
                    // catalog in the connection string is the source database.
                    var sqlConnectionString = new SqlConnectionStringBuilder { ConnectTimeout = 30, DataSource = databaseAddress, InitialCatalog = toSQLServer ? @"master" : databaseCatalog, IntegratedSecurity = false, Password = databasePassword, PersistSecurityInfo = true, UserID = databaseUsername, WorkstationID = Environment.MachineName, MultipleActiveResultSets = true};
                    _progressText = Language.Resource.Migrating;

                    // The SQLite side of either conversion is always the settings file;
                    // string.Empty is passed in the argument after it in both calls.
                    if (toSQLServer)
                        SQLiteToSqlServer.ConvertSQLiteDatabaseToSQLServer(sqlConnectionString.ConnectionString, databaseCatalog, Register.Settings.SettingsFile, string.Empty, convertUpdate, null, null, false, false, log);
                    else
                        SqlServerToSQLite.ConvertSqlServerToSQLiteDatabase(sqlConnectionString.ConnectionString, Register.Settings.SettingsFile, string.Empty, convertUpdate, null, null, false, false, log);

                }
                catch (Exception ex)
                {
                    // Any exception ends the migration with LastError set and progress -1; a
                    // poller can take -1 as the failure marker, since the normal progress values
                    // are set by the callback.
                    Log.General.Error(ex.Message);
                    LastError = ex.Message;
                    _progress = -1;
                }
                finally 
                {
                    // Cleared in finally, so a new migration can be started after both success and
                    // failure.
                    ThreadIsRunning = false;
                }
                


            }

            //***********************************************************************
            public DbDataReader ExecuteReader(SQLSelectCommand command)
            {
                DbDataReader dataReader = null;
                // Each pass builds and runs the query once; a successful pass returns at once, so
                // extra passes happen only after a retried failure.
                for (var i = 0; i < _sqlNonQueryTryout; i++)
                    try
                    {

                        // The command renders its own SQL for the current engine, so the same
                        // SQLSelectCommand works on both engines.
                        var query = command.ToString(_engineType);
                        switch (_engineType)
                        {
                            case EngineType.SQLite:
                                using (var sqLiteCommand = new SQLiteCommand(query, _SQLiteConnection))
                                {
                                    // The reader is returned to the caller, who must read and
                                    // close it; only the command object is disposed by the using
                                    // block.
                                    dataReader = sqLiteCommand.ExecuteReader();
                                }
                                break;
                            case EngineType.SQLServer:
                                using (var sqlCommand = new SqlCommand(query, _SQLConnection))
                                {
                                    dataReader = sqlCommand.ExecuteReader() ;
                                }
                                break;
                        }

                        return dataReader;
                    }
                    catch (Exception ex)
                    {
                        Log.General.Error(ex.Message);
                        Log.General.Error(ex.StackTrace);
                        // Because && binds tighter than ||, a SqlException is retried on any
                        // engine, an InvalidOperationException only on SQL Server, and every other
                        // exception is rethrown at once.
                        if (ex is SqlException || ex is InvalidOperationException && _engineType==EngineType.SQLServer)
                        {
                            // Waits up to _sqlNonQueryTimeout ms, then closes and reopens through
                            // the settings manager, ignoring errors from either step so the next
                            // attempt still runs.
                            _sqlNonQueryReset.WaitOne(_sqlNonQueryTimeout);
                            try { MyData.settingsManager.CloseConnection(); }
                            catch { /* Eat */ }
                            try { MyData.settingsManager.OpenAndUpdate(); }
                            catch { /* Eat */ }
                            // Example with _sqlNonQueryTryout 3: failures on i 0 and 1 are
                            // retried, and a failure on i 2 is rethrown to the caller.
                            if (i == _sqlNonQueryTryout - 1) throw;
                        }
                        else throw;
                    }
                // Reached only when the tryout count is zero or less, since every pass either
                // returns or throws on its last attempt.
                return null;
            }
            public int ExecuteScalarReturnInt(SQLSelectCommand command)
            {
                // A null scalar, for example from a query with no rows, becomes 0 through
                // Convert.ToInt32.
                return Convert.ToInt32(ExecuteScalar(command));
            }
            public string ExceuteScalarReturnString(SQLSelectCommand command)
            {
                var result = ExecuteScalar(command);
                // A null result becomes an empty string instead of null, so callers can use the
                // return value directly.
                return result != null ? result.ToString():string.Empty;
            }
            /// <summary>
            /// Same retry rules and reconnect steps as ExecuteReader, but the single value is read
            /// before the command is disposed.
            /// </summary>
            public object ExecuteScalar(SQLSelectCommand command)
            {
                object result = null;
                for (var i = 0; i < _sqlNonQueryTryout; i++)
                    try
                    {
                        var query = command.ToString(_engineType);
                        switch (_engineType)
                        {
                            case EngineType.SQLite:
                                using (var sqLiteCommand = new SQLiteCommand(query, _SQLiteConnection))
                                {
                                    result = sqLiteCommand.ExecuteScalar();
                                }
                                break;
                            case EngineType.SQLServer:
                                using (var sqlCommand = new SqlCommand(query, _SQLConnection))
                                {
                                    result = sqlCommand.ExecuteScalar();
                                }
                                break;
                        }
                        return result;
                    }
                    catch (Exception ex)
                    {
                        Log.General.Error(ex.Message);
                        Log.General.Error(ex.StackTrace);
                        // As in ExecuteReader, a SqlException is retried on any engine, while an
                        // InvalidOperationException is retried only on SQL Server.
                        if (ex is SqlException || ex is InvalidOperationException && _engineType==EngineType.SQLServer)
                        {
                            _sqlNonQueryReset.WaitOne(_sqlNonQueryTimeout);
                            try { MyData.settingsManager.CloseConnection(); }
                            catch { /* Eat */ }
                            try { MyData.settingsManager.OpenAndUpdate(); }
                            catch { /* Eat */ }
                            if (i == _sqlNonQueryTryout - 1) throw;
                        }
                        else throw;
                    }
                return null;
            }
            /// <summary>
            /// Runs all the commands as one batch string on the open connection. Unlike the read
            /// methods, there is no retry here, and the parameters of all the insert and update
            /// commands are collected into one shared list; each command's parameter names end in
            /// its own position in the batch, so they do not clash.
            /// </summary>
            public int ExecuteNonQuery(List<SQLCommand> commands)
            {
                // Insert data into database
                var command = string.Empty;
                var parameters = new List<KeyValuePair<string, SQLData>>();
                var index = 0;
                foreach (var cmd in commands)
                {
                    // The suffix is set before the command is rendered, so the rendered SQL and
                    // the parameter names built below get the same suffix; for example, two
                    // inserts with a Name column bind @Name_0 and @Name_1.
                    cmd.ParameterSuffix = "_" + index++;
                    // A command's parameters are added only if at least one of its columns has a
                    // non-null value; then every column is added, null ones included.
                    if (cmd is SQLInsertCommand)
                        if (((SQLInsertCommand)cmd).Columns.FindAll(x => x.Value.Value != null).Count > 0)
                            parameters.AddRange(((SQLInsertCommand)cmd).Columns.Select(type => new KeyValuePair<string, SQLData>(@"@" + type.Key + cmd.ParameterSuffix, type.Value)));
                    if (cmd is SQLUpdateCommand)
                        if (((SQLUpdateCommand)cmd).Columns.FindAll(x => x.Value.Value != null).Count > 0)
                            parameters.AddRange(((SQLUpdateCommand)cmd).Columns.Select(type => new KeyValuePair<string, SQLData>(@"@" + type.Key + cmd.ParameterSuffix, type.Value)));
                    // Rendered commands are joined with nothing in between, so each rendered
                    // command must end its own statement.
                    command += cmd.ToString(_engineType);
                }
                switch (_engineType)
                {
                    case EngineType.SQLite:
                        using (var sqLiteCommand = new SQLiteCommand(command, _SQLiteConnection))
                        {
                            // SQLite binds null values as they are.
                            if (parameters.Count > 0)
                                foreach (var param in parameters)
                                    sqLiteCommand.Parameters.AddWithValue(param.Key, param.Value.Value);
                            return sqLiteCommand.ExecuteNonQuery();
                        }
                    case EngineType.SQLServer:
                        using (var sqlCommand = new SqlCommand(command, _SQLConnection))
                        {
                            // SQL Server binds a null value as an empty string instead.
                            if (parameters.Count > 0)
                                foreach (var param in parameters)
                                    sqlCommand.Parameters.AddWithValue(param.Key, param.Value.Value == null ? string.Empty : param.Value.Value);
                            return sqlCommand.ExecuteNonQuery();
                        }
                    default:
                        // An unknown engine type runs nothing and returns -1, which callers can
                        // tell apart from a row count.
                        return -1;
                }
            }
            //***********************************************************************
            private void threadcallback(bool Die, bool Completed, int value, string text)
            {
                // Called by the conversion routines; the raw value and text are stored on every
                // call so Progress and ProgressText follow the migration.
                _progressText = text;
                _progress = value;
                // On the final call a success replaces the text with the completed message; a
                // failure also copies the text into LastError.
                if (Die)
                {
                    if (Completed) _progressText = Language.Resource.MigrationCompleted;
                    else LastError = text;
                }
            }
        }
        /// <summary>
        /// SQL ALTER TABLE Command
        /// </summary>
        public class SQLAlterCommand : SQLCommand
        {
            /// <summary>
            /// Table
            /// </summary>
            public string Table;
            /// <summary>
            /// Columns to add
            /// </summary>
            public List<KeyValuePair<string, SQLData>> Add;
            /// <summary>
            /// New table name
            /// </summary>
            public string NewTable;
            /// <summary>
            /// Constructor
            /// </summary>
            public SQLAlterCommand()
            {
                // NewTable starts as null, so a new command builds column additions unless a
                // rename is asked for.
                Table = string.Empty;
                Add = new List<KeyValuePair<string, SQLData>>();
                NewTable = null;
            }
            /// <summary>
            /// Convert the command to string
            /// </summary>
            /// <returns></returns>
            public override string ToString(EngineType type)
            {
                var converted = string.Empty;
                switch (type)
                {
                    case EngineType.SQLite:
                        // Example: Table Users, with one VarChar column Name of size 50 and
                        // NotNull, gives ALTER TABLE [Users] ADD COLUMN [Name] [VARCHAR](50) NOT
                        // NULL; after the trailing semicolon is removed and added back.
                        converted += $"ALTER TABLE [{Table}] ";
                        // A non-empty NewTable takes precedence, and the Add list is ignored.
                        if (!string.IsNullOrEmpty(NewTable))
                            converted += $"RENAME TO [{NewTable}]";
                        else
                        {
                            foreach (var c in Add)
                            {
                                // SQLite accepts only one ADD COLUMN per ALTER TABLE, so each entry
                                // after the first starts its own ALTER TABLE statement.
                                if (converted.EndsWith(";"))
                                    converted += $"ALTER TABLE [{Table}] ";
                                // The type name is the DataType value in upper case inside
                                // brackets; Text becomes [TEXT].
                                converted += $"ADD COLUMN [{c.Key}] [{c.Value.DataType.ToString().ToUpper()}]";
                                if (!string.IsNullOrEmpty(c.Value.DataSize))
                                    converted += $"({c.Value.DataSize})";
                                if (!string.IsNullOrEmpty(c.Value.Default))
                                    converted += $" DEFAULT({c.Value.FormatDefault()})";
                                if (c.Value.DefaultEmpty)
                                    converted += $" DEFAULT('')";
                                if (c.Value.DefaultDate)
                                    converted += $" DEFAULT(CURRENT_TIMESTAMP)";
                                if (c.Value.PrimaryKey)
                                    converted += $" PRIMARY KEY";
                                if (c.Value.AutoIncrement)
                                    converted += $" AUTOINCREMENT";
                                if (c.Value.NotNull)
                                    converted += $" NOT NULL";
                                converted += ";";
                            }
                            // This removes the trailing semicolon. If Add is empty, it removes the
                            // space after the table name instead, which leaves a bare ALTER TABLE.
                            converted = converted.Remove(converted.Length - 1);
                        }
                        // Every SQLite result ends with exactly one semicolon, whether it is a
                        // rename or a run of ADD COLUMN statements.
                        converted += ";";
                        break;
                    case EngineType.SQLServer:
                        if (!string.IsNullOrEmpty(NewTable))
                            converted += $@"EXEC sp_rename '{Table}', '{NewTable}'";
                        else
                        {
                            converted += $"ALTER TABLE [{Table}] ADD";
                            foreach (var c in Add)
                            {
                                // Text and VarChar get an N prefix, giving NTEXT and NVARCHAR, so
                                // the columns store Unicode; other types are used upper case as
                                // they are.
                                converted += $" [{c.Key}] {(c.Value.DataType == DataType.Text || c.Value.DataType == DataType.VarChar ? "N" + c.Value.DataType.ToString().ToUpper() : c.Value.DataType.ToString().ToUpper())}";
                                // A size is never written for Text. Example: Name VarChar 50 and
                                // Note Text 100 give ALTER TABLE [T] ADD [Name] NVARCHAR(50),
                                // [Note] NTEXT;
                                if (!string.IsNullOrEmpty(c.Value.DataSize) && c.Value.DataType != DataType.Text)
                                    converted += $@"({c.Value.DataSize})";
                                if (!string.IsNullOrEmpty(c.Value.Default))
                                    converted += $@" DEFAULT({c.Value.FormatDefault()})";
                                if (c.Value.DefaultEmpty)
                                    converted += $" DEFAULT('')";
                                if (c.Value.DefaultDate)
                                    converted += $" DEFAULT(getdate())";
                                if (c.Value.PrimaryKey)
                                    converted += $" PRIMARY KEY";
                                // SQL Server writes auto-increment as an IDENTITY starting at 1
                                // with step 1, where SQLite uses AUTOINCREMENT.
                                if (c.Value.AutoIncrement)
                                    converted += $" IDENTITY(1,1)";
                                if (c.Value.NotNull)
                                    converted += $" NOT NULL";
                                converted += ",";
                            }
                            // For SQL Server the columns follow a single " ADD", separated by commas;
                            // this removes the last comma. With an empty Add list it removes the
                            // final "D" instead.
                            converted = converted.Remove(converted.Length - 1);
                        }
                        converted += ";";
                        break;
                }
                return converted;
            }
        }
        /// <summary>
        /// SQL CREATE COMMAND
        /// </summary>
        public partial class SQLCreateCommand : SQLCommand
        {
            /// <summary>
            /// Table
            /// </summary>
            public string Table;
            /// <summary>
            /// Columns
            /// </summary>
            public List<KeyValuePair<string, SQLData>> Columns;
            /// <summary>
            /// Constructor
            /// </summary>
            public SQLCreateCommand()
            {
                // Both fields start empty, not null, so code that reads them before filling them
                // does not meet a null.
                Table = string.Empty;
                Columns = new List<KeyValuePair<string, SQLData>>();
            }
        }

    }
}
