/*
 * Copies a settings database between SQLite and SQL Server in either direction. Each public entry
 * point opens both connections, reads the source schema into a DatabaseSchema and passes it to
 * Run. For each selected table, Run creates the target table with CreateTableSql, fills it with
 * CopyRows, and then optionally recreates views. Column types are mapped by substring tests on the
 * upper-cased source type. Progress and the outcome go to the caller's SqlConversionHandler; the
 * entry points catch every exception and report it as a failed last call instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using Norrator.Settings.Data.Schema;

namespace Norrator.Database.Conversion
{
    /// <summary>
    /// Progress of a conversion: done marks the last call, success tells how it ended, percent
    /// is 0-100 and message the step or the error.
    /// </summary>
    public delegate void SqlConversionHandler(bool done, bool success, int percent, string message);

    /// <summary>
    /// Lets the caller pick the tables to convert; null converts every table.
    /// </summary>
    public delegate List<TableSchema> SqlTableSelectionHandler(List<TableSchema> schema);

    /// <summary>
    /// Called with a view whose definition the target rejects; returns a corrected definition,
    /// or null to skip the view.
    /// </summary>
    public delegate string FailedViewDefinitionHandler(ViewSchema view);

    /// <summary>
    /// Shared steps of both directions: reading a schema, creating tables and copying rows.
    /// </summary>
    internal static class SqlConversion
    {
        /// <summary>
        /// Lists tables and views from sqlite_master, leaving out SQLite's internal sqlite_
        /// objects, then reads each table's columns. A table's CREATE text is kept only for the
        /// AUTOINCREMENT test; a view keeps its full CREATE VIEW text, which Run executes unchanged
        /// on the target.
        /// </summary>
        internal static DatabaseSchema ReadSQLiteSchema(SQLiteConnection connection)
        {
            var schema = new DatabaseSchema();
            var names = new List<KeyValuePair<string, string>>();
            using (var command = new SQLiteCommand(@"SELECT type, name, sql FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' ORDER BY name;", connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                {
                    // A null sql text stays null for a view, which makes Run skip it. For a table
                    // it becomes an empty string, so the AUTOINCREMENT test below can still
                    // upper-case it.
                    if (reader.GetString(0) == "view") schema.Views.Add(new ViewSchema { ViewName = reader.GetString(1), ViewSQL = reader.IsDBNull(2) ? null : reader.GetString(2) });
                    else names.Add(new KeyValuePair<string, string>(reader.GetString(1), reader.IsDBNull(2) ? string.Empty : reader.GetString(2)));
                }
            foreach (var name in names)
            {
                var table = new TableSchema { TableName = name.Key };
                using (var command = new SQLiteCommand(@"SELECT name, type, ""notnull"", pk FROM pragma_table_info(@table);", connection))
                {
                    command.Parameters.AddWithValue(@"@table", name.Key);
                    // A column without a declared type reads as TEXT. Every key column of a table
                    // whose CREATE text contains AUTOINCREMENT is flagged as identity, which
                    // CreateTableSql turns into IDENTITY(1,1) on SQL Server.
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            table.Columns.Add(new ColumnSchema
                            {
                                ColumnName = reader.GetString(0),
                                ColumnType = reader.IsDBNull(1) ? "TEXT" : reader.GetString(1).ToUpperInvariant(),
                                IsNullable = reader.GetInt64(2) == 0,
                                IsPrimaryKey = reader.GetInt64(3) > 0,
                                IsIdentity = reader.GetInt64(3) > 0 && name.Value.ToUpperInvariant().Contains("AUTOINCREMENT")
                            });
                }
                schema.Tables.Add(table);
            }
            return schema;
        }

        /// <summary>
        /// Reads all base-table columns with one query, ordered by table and ordinal position, and
        /// groups the rows into tables by name; view definitions are read afterwards.
        /// </summary>
        internal static DatabaseSchema ReadSqlServerSchema(SqlConnection connection)
        {
            var schema = new DatabaseSchema();
            // The first row of a table creates its TableSchema and appends it to schema.Tables, so
            // the query's table order is kept.
            var tables = new Dictionary<string, TableSchema>(StringComparer.OrdinalIgnoreCase);
            using (var command = new SqlCommand(@"SELECT c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.IS_NULLABLE, COLUMNPROPERTY(OBJECT_ID(c.TABLE_SCHEMA + '.' + c.TABLE_NAME), c.COLUMN_NAME, 'IsIdentity')
                FROM INFORMATION_SCHEMA.COLUMNS c JOIN INFORMATION_SCHEMA.TABLES t ON t.TABLE_NAME = c.TABLE_NAME AND t.TABLE_SCHEMA = c.TABLE_SCHEMA
                WHERE t.TABLE_TYPE = 'BASE TABLE' ORDER BY c.TABLE_NAME, c.ORDINAL_POSITION;", connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                {
                    TableSchema table;
                    if (!tables.TryGetValue(reader.GetString(0), out table))
                    {
                        table = new TableSchema { TableName = reader.GetString(0) };
                        tables.Add(table.TableName, table);
                        schema.Tables.Add(table);
                    }
                    // COLUMNPROPERTY returns 1 for an identity column; 0 or NULL count as not
                    // identity.
                    table.Columns.Add(new ColumnSchema
                    {
                        ColumnName = reader.GetString(1),
                        ColumnType = reader.GetString(2).ToUpperInvariant(),
                        IsNullable = reader.GetString(3) == "YES",
                        IsIdentity = !reader.IsDBNull(4) && Convert.ToInt32(reader.GetValue(4)) == 1
                    });
                    // Key constraints are not read here: a column is marked primary key only when
                    // it is an identity column.
                    table.Columns[table.Columns.Count - 1].IsPrimaryKey = table.Columns[table.Columns.Count - 1].IsIdentity;
                }
            // A null VIEW_DEFINITION is kept as null, so Run skips that view.
            using (var command = new SqlCommand(@"SELECT TABLE_NAME, VIEW_DEFINITION FROM INFORMATION_SCHEMA.VIEWS;", connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    schema.Views.Add(new ViewSchema { ViewName = reader.GetString(0), ViewSQL = reader.IsDBNull(1) ? null : reader.GetString(1) });
            return schema;
        }

        /// <summary>
        /// Tests run in order and the first hit wins: "BIGINT" and "SMALLINT" give INT, "DATETIME2"
        /// gives DATETIME, "DOUBLE" gives FLOAT, and anything else, such as "VARCHAR(20)", gives
        /// NVARCHAR(MAX).
        /// </summary>
        internal static string SqlServerType(ColumnSchema column)
        {
            var type = column.ColumnType ?? "TEXT";
            if (type.Contains("INT")) return "INT";
            if (type.Contains("DATE") || type.Contains("TIME")) return "DATETIME";
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB")) return "FLOAT";
            if (type.Contains("BLOB")) return "VARBINARY(MAX)";
            return "NVARCHAR(MAX)";
        }

        /// <summary>
        /// The reverse mapping works the same way: "TINYINT" and the exact "BIT" give INTEGER,
        /// "DECIMAL" and "MONEY" give REAL, "VARBINARY" and "IMAGE" give BLOB, and "NVARCHAR" falls
        /// through to TEXT.
        /// </summary>
        internal static string SQLiteType(ColumnSchema column)
        {
            var type = column.ColumnType ?? "TEXT";
            if (type.Contains("INT") || type == "BIT") return "INTEGER";
            if (type.Contains("DATE") || type.Contains("TIME")) return "DATETIME";
            if (type.Contains("REAL") || type.Contains("FLOAT") || type.Contains("DECIMAL") || type.Contains("NUMERIC") || type.Contains("MONEY")) return "REAL";
            if (type.Contains("BINARY") || type.Contains("IMAGE")) return "BLOB";
            return "TEXT";
        }

        /// <summary>
        /// Bracket-quoted names work on both engines. For SQL Server, an identity column Id of type
        /// INTEGER and a nullable TEXT column Name give CREATE TABLE [T] ([Id] INT IDENTITY(1,1)
        /// PRIMARY KEY, [Name] NVARCHAR(MAX)); NOT NULL is never added to a key column.
        /// </summary>
        internal static string CreateTableSql(TableSchema table, bool toSqlServer)
        {
            var parts = new List<string>();
            foreach (var c in table.Columns)
            {
                if (toSqlServer)
                    parts.Add(string.Format("[{0}] {1}{2}{3}", c.ColumnName, SqlServerType(c), c.IsIdentity ? " IDENTITY(1,1) PRIMARY KEY" : c.IsPrimaryKey ? " PRIMARY KEY" : string.Empty, c.IsNullable || c.IsPrimaryKey ? string.Empty : " NOT NULL"));
                else
                    parts.Add(string.Format("[{0}] {1}{2}{3}", c.ColumnName, SQLiteType(c), c.IsPrimaryKey ? (c.IsIdentity ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY") : string.Empty, c.IsNullable || c.IsPrimaryKey ? string.Empty : " NOT NULL"));
            }
            return string.Format("CREATE TABLE [{0}] ({1});", table.TableName, string.Join(", ", parts));
        }

        /// <summary>
        /// Copies every row of a table with parameterized inserts, inside one transaction.
        /// </summary>
        internal static void CopyRows(DbConnection source, DbConnection target, TableSchema table, bool toSqlServer)
        {
            // Names and parameters are built side by side, so column i of the SELECT feeds @p{i}
            // of the INSERT.
            var names = new List<string>();
            var parameters = new List<string>();
            for (var i = 0; i < table.Columns.Count; i++)
            {
                names.Add("[" + table.Columns[i].ColumnName + "]");
                parameters.Add("@p" + i);
            }
            // SQL Server rejects explicit values in an identity column unless IDENTITY_INSERT is
            // on; with it, the source ids are copied unchanged.
            var identity = toSqlServer && table.Columns.Exists(c => c.IsIdentity);
            // Only the target runs inside the transaction. If an insert throws, Commit is not
            // reached and disposing the transaction rolls back this table's rows, while the table
            // Run created stays.
            using (var select = source.CreateCommand())
            using (var transaction = target.BeginTransaction())
            {
                select.CommandText = string.Format("SELECT {0} FROM [{1}];", string.Join(", ", names), table.TableName);
                using (var reader = select.ExecuteReader())
                    while (reader.Read())
                        using (var insert = target.CreateCommand())
                        {
                            // SqlClient refuses a command on a connection with a pending
                            // transaction unless the command carries that transaction.
                            insert.Transaction = transaction;
                            insert.CommandText = (identity ? string.Format("SET IDENTITY_INSERT [{0}] ON; ", table.TableName) : string.Empty)
                                + string.Format("INSERT INTO [{0}] ({1}) VALUES ({2});", table.TableName, string.Join(", ", names), string.Join(", ", parameters))
                                + (identity ? string.Format(" SET IDENTITY_INSERT [{0}] OFF;", table.TableName) : string.Empty);
                            for (var i = 0; i < table.Columns.Count; i++)
                            {
                                var p = insert.CreateParameter();
                                p.ParameterName = "@p" + i;
                                // A source NULL arrives as DBNull.Value and is inserted as NULL.
                                p.Value = reader.GetValue(i);
                                insert.Parameters.Add(p);
                            }
                            insert.ExecuteNonQuery();
                        }
                transaction.Commit();
            }
        }

        /// <summary>
        /// Each table is committed on its own. When a later table fails, the earlier ones stay
        /// converted and the exception goes up to the entry point.
        /// </summary>
        internal static void Run(DatabaseSchema schema, DbConnection source, DbConnection target, bool toSqlServer, SqlConversionHandler handler, SqlTableSelectionHandler selectionHandler, FailedViewDefinitionHandler viewFailureHandler, bool createViews, bool log)
        {
            // The handler's returned list replaces the table list; views still come from the whole
            // schema.
            var tables = selectionHandler != null ? selectionHandler(schema.Tables) : schema.Tables;
            for (var i = 0; i < tables.Count; i++)
            {
                using (var create = target.CreateCommand())
                {
                    create.CommandText = CreateTableSql(tables[i], toSqlServer);
                    create.ExecuteNonQuery();
                }
                CopyRows(source, target, tables[i], toSqlServer);
                if (log) Norrator.Log.General.Detailed(string.Format("[Conversion] {0}", tables[i].TableName));
                // The divisor counts one step more than there are tables. With 3 tables, progress
                // reads 25, 50 and 75, leaving 100 for the entry point's final call.
                if (handler != null) handler(false, true, (i + 1) * 100 / Math.Max(1, tables.Count + 1), tables[i].TableName);
            }
            if (createViews)
                foreach (var view in schema.Views)
                {
                    var sql = view.ViewSQL;
                    // Each view gets at most two tries: first the stored definition, then, after a
                    // DbException, the text viewFailureHandler returns. A second failure, a null
                    // from the handler or no handler sets sql to null and ends the loop, so the
                    // view is skipped and the conversion goes on; other exception types still
                    // propagate.
                    for (var attempt = 0; attempt < 2 && sql != null; attempt++)
                    {
                        try
                        {
                            using (var create = target.CreateCommand())
                            {
                                create.CommandText = sql;
                                create.ExecuteNonQuery();
                            }
                            break;
                        }
                        catch (DbException)
                        {
                            sql = viewFailureHandler != null && attempt == 0 ? viewFailureHandler(view) : null;
                        }
                    }
                }
        }
    }

    /// <summary>
    /// Copies the SQLite settings database into a new SQL Server catalog.
    /// </summary>
    public static class SQLiteToSqlServer
    {
        /// <summary>
        /// Opens the SQLite file read-only, creates the catalog only if DB_ID finds none, and moves
        /// the SQL Server connection into it. An existing catalog is reused, so a table already in
        /// it makes CREATE TABLE fail and the run is reported as failed.
        /// </summary>
        public static void ConvertSQLiteDatabaseToSQLServer(string sqlServerConnectionString, string catalog, string sqlitePath, string password, SqlConversionHandler handler, SqlTableSelectionHandler selectionHandler, FailedViewDefinitionHandler viewFailureHandler, bool createTriggers, bool createViews, bool log)
        {
            try
            {
                using (var source = new SQLiteConnection(string.Format(@"Data Source={0};Version=3;Read Only=True;", sqlitePath)))
                using (var target = new SqlConnection(sqlServerConnectionString))
                {
                    source.Open();
                    target.Open();
                    using (var command = target.CreateCommand())
                    {
                        // CREATE DATABASE takes no parameter for its name, so it runs through EXEC
                        // with the name concatenated, while DB_ID takes @catalog directly.
                        command.CommandText = "IF DB_ID(@catalog) IS NULL EXEC('CREATE DATABASE [' + @catalog + ']');";
                        command.Parameters.AddWithValue("@catalog", catalog);
                        command.ExecuteNonQuery();
                    }
                    target.ChangeDatabase(catalog);
                    SqlConversion.Run(SqlConversion.ReadSQLiteSchema(source), source, target, true, handler, selectionHandler, viewFailureHandler, createViews, log);
                }
                if (handler != null) handler(true, true, 100, string.Empty);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed Open, becomes one done call with success false
                // and the exception's message; nothing is rethrown.
                if (handler != null) handler(true, false, 100, ex.Message);
            }
        }
    }

    /// <summary>
    /// Copies a SQL Server settings catalog into a new SQLite file (an existing file is replaced).
    /// </summary>
    public static class SqlServerToSQLite
    {
        public static void ConvertSqlServerToSQLiteDatabase(string sqlServerConnectionString, string sqlitePath, string password, SqlConversionHandler handler, SqlTableSelectionHandler selectionHandler, FailedViewDefinitionHandler viewFailureHandler, bool createTriggers, bool createViews, bool log)
        {
            try
            {
                // Deleting first means SQLite creates an empty file on Open, so every CREATE TABLE
                // starts on a fresh database.
                if (File.Exists(sqlitePath)) File.Delete(sqlitePath);
                using (var source = new SqlConnection(sqlServerConnectionString))
                using (var target = new SQLiteConnection(string.Format(@"Data Source={0};Version=3;", sqlitePath)))
                {
                    source.Open();
                    target.Open();
                    SqlConversion.Run(SqlConversion.ReadSqlServerSchema(source), source, target, false, handler, selectionHandler, viewFailureHandler, false, log);
                }
                if (handler != null) handler(true, true, 100, string.Empty);
            }
            catch (Exception ex)
            {
                if (handler != null) handler(true, false, 100, ex.Message);
            }
        }
    }
}
