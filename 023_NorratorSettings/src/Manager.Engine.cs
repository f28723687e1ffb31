/*
 * Gives every Manager one shared database engine and opens its connection. Both private static
 * properties return the same _engine field, so code that uses either name works with one
 * connection. The Engine constructor takes its retry count, wait time and connection details from
 * Register.Settings and leaves an open SQLite or SQL Server connection in its fields. TableColumns
 * runs on that connection and reports a missing table as an empty list. The schema setup uses that
 * empty list to choose between creating a table and altering it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Threading;

namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// The one engine every Manager shares (the field _engine); some Manager files name it
        /// engine and databaseEngine.
        /// </summary>
        private static Engine engine
        {
            get { return _engine; }
        }

        /// <summary>
        /// This is a second name for the same field; nothing is cached, so both names always return
        /// the current _engine.
        /// </summary>
        private static Engine databaseEngine
        {
            get { return _engine; }
        }

        public partial class Engine
        {
            /// <summary>
            /// Opens the settings database of the given type: the SQLite file named by
            /// Register.Settings.SettingsFile (created when missing), or the SQL Server catalog
            /// named by DBServer/DBDatabase/DBUser/DBPassword. The open is tried
            /// DBConnectionAttempts times, DBConnectionAttemptWait milliseconds apart; the last
            /// failure is thrown.
            /// </summary>
            public Engine(EngineType engineType)
            {
                _engineType = engineType;
                // The retry count and the wait between tries both come from Register.Settings; the
                // wait is in milliseconds, as WaitOne takes it.
                _sqlNonQueryTryout = Register.Settings.DBConnectionAttempts;
                _sqlNonQueryTimeout = Register.Settings.DBConnectionAttemptWait;
                // The event is created unsignalled and only waited on below, so each WaitOne lasts
                // the full wait unless something sets the event meanwhile.
                _sqlNonQueryReset = new AutoResetEvent(false);
                // The machine name is passed to SQL Server as WorkstationID.
                _localAddress = Environment.MachineName;

                // If DBConnectionAttempts is 0 or below, the loop never runs and the constructor
                // returns with no open connection and no exception. Example: 3 attempts with a
                // 2000 ms wait give two failed tries, each followed by a 2 s wait, then a third
                // try whose failure is thrown, about 4 s of waiting in all.
                for (var i = 0; i < _sqlNonQueryTryout; i++)
                {
                    try
                    {
                        switch (_engineType)
                        {
                            case EngineType.SQLite:
                                _databaseFile = Register.Settings.SettingsFile;
                                // GetDirectoryName gives an empty string for a bare file name and
                                // null for a root path; in both cases no folder is created.
                                var folder = Path.GetDirectoryName(_databaseFile);
                                if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                                    Directory.CreateDirectory(folder);
                                // Dates are read in the invariant culture, so the stored forms "yyyy/MM/dd HH:mm:ss" and
                                // "yyyy-MM-dd HH:mm:ss" both read back.
                                _SQLiteConnection = new SQLiteConnection(string.Format(@"Data Source={0};Version=3;DateTimeFormat=InvariantCulture;", _databaseFile));
                                _SQLiteConnection.Open();
                                break;
                            case EngineType.SQLServer:
                                // MultipleActiveResultSets lets several readers stay open on this
                                // one connection at once. PersistSecurityInfo keeps the password
                                // in the ConnectionString property after the open.
                                _SQLConnectionString = new SqlConnectionStringBuilder
                                {
                                    ConnectTimeout = 30,
                                    DataSource = Register.Settings.DBServer,
                                    InitialCatalog = Register.Settings.DBDatabase,
                                    IntegratedSecurity = false,
                                    Password = Register.Settings.DBPassword,
                                    PersistSecurityInfo = true,
                                    UserID = Register.Settings.DBUser,
                                    WorkstationID = _localAddress,
                                    MultipleActiveResultSets = true
                                };
                                _SQLConnection = new SqlConnection(_SQLConnectionString.ConnectionString);
                                _SQLConnection.Open();
                                break;
                        }
                        // The first successful open leaves the constructor. An engine type other
                        // than these two also returns here, with no connection opened.
                        return;
                    }
                    catch (Exception ex)
                    {
                        _lastError = ex.Message;
                        Log.General.Error(string.Format(@"[Engine] Connection attempt {0} of {1}: {2}", i + 1, _sqlNonQueryTryout, ex.Message));
                        // On the last attempt the exception is rethrown with throw;, which keeps
                        // its stack trace. Every earlier failure is only logged and then waited
                        // out.
                        if (i == _sqlNonQueryTryout - 1) throw;
                        _sqlNonQueryReset.WaitOne(_sqlNonQueryTimeout);
                    }
                }
            }

            /// <summary>
            /// The column names of a table, empty when the table does not exist.
            /// </summary>
            internal List<string> TableColumns(string table)
            {
                var result = new List<string>();
                // Any other engine type falls through and gets an empty list.
                switch (_engineType)
                {
                    case EngineType.SQLite:
                        using (var command = new SQLiteCommand(@"SELECT name FROM pragma_table_info(@table);", _SQLiteConnection))
                        {
                            command.Parameters.AddWithValue(@"@table", table);
                            using (var reader = command.ExecuteReader())
                                while (reader.Read()) result.Add(reader.GetString(0));
                        }
                        break;
                    case EngineType.SQLServer:
                        // INFORMATION_SCHEMA.COLUMNS is filtered by TABLE_NAME only, so the
                        // columns of a table with that name in any schema of the catalog are
                        // returned.
                        using (var command = new SqlCommand(@"SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table;", _SQLConnection))
                        {
                            command.Parameters.AddWithValue(@"@table", table);
                            using (var reader = command.ExecuteReader())
                                while (reader.Read()) result.Add(reader.GetString(0));
                        }
                        break;
                }
                return result;
            }
        }
    }
}
