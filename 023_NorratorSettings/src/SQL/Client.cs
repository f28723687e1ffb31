/*
 * Lists OLE DB providers, network SQL Server instances and registered ODBC DSNs, then reads
 * databases, tables, result-set columns and column values through either an OLE DB or an ODBC
 * connection. The Client holds one OLE DB builder and connection pair and one ODBC pair.
 * InitializeConnection fills a builder, OpenConnection opens a connection from whichever builder
 * is set (OLE DB first), and CloseConnection closes that connection and clears its pair.
 * GetDatabasesList needs an OLE DB connection that is already open. GetTableList, GetColumnList
 * and GetValues instead take a connection string: strings starting with "dsn=" go straight to
 * ODBC, and any other string is tried with OLE DB first, then with ODBC on ArgumentException.
 * Their OLE DB path overwrites the shared OLE DB builder and connection and then clears them.
 */
namespace Norrator.Settings.SQL 
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.Sql;
    using System.Data.Odbc;

    using Microsoft.Win32;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    #region SQL

        /// <summary>
        /// Provides a set of functionality for inspecting local data sources and querying schema 
        /// metadata for both OLE DB and ODBC (System and User) data sources using various .Net data
        /// providers.
        /// </summary>
	    public class Client 
        {
            #region Types

                /// <summary>
                /// This type identifies the various types of supported data sources: System and User.
                /// </summary>
		        public enum DataSourceType { System, User}

            #endregion

            #region Members

                /// <summary>
                /// A builder that aids in generating the connection string.
                /// </summary>
		        private System.Data.OleDb.OleDbConnectionStringBuilder m_oleDBConnectionBuilder;
                
                /// <summary>
                /// The OleDbConnection is yielded as a pointer to the active connection to the
                /// current data source.
                /// </summary>
                OleDbConnection m_oleDBConnection;

                /// <summary>
                /// A builder that aids in generating the connection string.
                /// </summary>
                private OdbcConnectionStringBuilder m_odbcConnectionBuilder;
                
                /// <summary>
                /// The OdbcConnection is yielded as a pointer to the active connection to the
                /// current data source.
                /// </summary>
                OdbcConnection m_odbcConnection;

            #endregion
            
            #region Properties

                /// <summary>
                /// Prefers the OLE DB builder, then the ODBC builder, and returns an empty string
                /// when neither is set, as right after construction.
                /// </summary>
                public string ConnectionString
                {
                    get { return m_oleDBConnectionBuilder != null ? m_oleDBConnectionBuilder.ConnectionString: 
                        m_odbcConnectionBuilder != null ? m_odbcConnectionBuilder.ConnectionString: string.Empty; }
                }

            #endregion
        
            #region Methods

                /// <summary>
                /// Gets all supported OLEDB providers on the local machine.
                /// </summary>
                public List<DbProvider> GetProvidersList()
                {
                    System.Data.Common.DbDataRecord record = null;
                    List<DbProvider> list = new List<DbProvider>();
                    // The root enumerator yields one record per source it knows on the local
                    // machine, and only the name and description columns of each record are
                    // copied.
                    System.Data.OleDb.OleDbDataReader providerTable = System.Data.OleDb.OleDbEnumerator.GetRootEnumerator();
                    foreach(System.Data.Common.DbDataRecord currentRecord in providerTable)
                    {
                        record = currentRecord;
                        list.Add(new DbProvider() { 
                            InvariantName = record["SOURCES_NAME"].ToString(), 
                            Description = record["SOURCES_DESCRIPTION"].ToString()
                        });
                    }
                    // Sorting by Description puts the providers in display order. The placeholder
                    // is inserted after sorting so it stays at index 0, and its InvariantName is
                    // empty, so it carries no provider name.
                    list.Sort(delegate(DbProvider o1, DbProvider o2) { return o1.Description.CompareTo(o2.Description); });
                    list.Insert(0, new DbProvider() { InvariantName = string.Empty, Description =  Norrator.Language.Resource.Legend_SelectValue });
                    return list;
                }

                /// <summary>
                /// Holds the SOURCES_NAME (as InvariantName) and SOURCES_DESCRIPTION of one
                /// enumerator record, as filled by GetProvidersList.
                /// </summary>
                public class DbProvider {
                    private string m_strInvariantName;
                    public string InvariantName { get { return m_strInvariantName; } set { m_strInvariantName = value; }}
                    private string m_strDescription;
                    public string Description { get { return m_strDescription; } set { m_strDescription = value; }}
                }

                /// <summary>
                /// Returns a collection of the available data sources, keyed by display name.
                /// </summary>
                public SortedList GetDataSourcesList()
                {
                    // The SortedList keeps the entries ordered by their displayed name, and each
                    // value equals its key.
                    SortedList list = new SortedList();
                    DataTable sourceTable = null;
                    // The ODBC factory's enumerator is used only when it exists and returns a
                    // table. Otherwise the SQL Server enumerator is used, whose table supplies the
                    // ServerName and InstanceName columns read below. Each
                    // CreateDataSourceEnumerator call builds a new enumerator.
                    if(System.Data.Odbc.OdbcFactory.Instance.CreateDataSourceEnumerator() != null &&
                       System.Data.Odbc.OdbcFactory.Instance.CreateDataSourceEnumerator().GetDataSources() != null)
                    {
                        sourceTable = System.Data.Odbc.OdbcFactory.Instance.CreateDataSourceEnumerator().GetDataSources();
                    }
                    else
                    {
                        sourceTable = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();
                    }
                    
                    // A DBNull InstanceName becomes an empty string through ToString, so such a
                    // row takes the server-only branch just like a missing name.
                    foreach(DataRow row in sourceTable.AsEnumerable())
                    {
                        // Rows without an instance name show only the server name, for example
                        // "SRV01"; named instances show "SRV01\SQLEXPRESS". The key is the shown
                        // name, so each instance of one server gets its own entry.
                        if(row["InstanceName"] == null || string.IsNullOrEmpty(row["InstanceName"].ToString()))
                        {
                            // Assigning through the indexer instead of Add means a server reported
                            // twice overwrites its entry rather than throwing.
                            list[row["ServerName"].ToString()] = row["ServerName"].ToString();
                        }
                        else
                        {
                            list[row["ServerName"].ToString() + @"\" + row["InstanceName"].ToString()] = row["ServerName"].ToString() + @"\" + row["InstanceName"].ToString();
                        }
                    }
                    return list;
                }

                /// <summary>
                /// Gets a list of the properties that pertain to the connection string of the specified
                /// OleDB or ODBC data provider.
                /// </summary>
                /// <param name="provider">The name of the data provider of interest.</param>
                /// <returns>A list of pairs of the names of the applicable connection string parameters and 
                /// their default values.</returns>
                public ArrayList GetProviderProperties(string provider)
                {
                    // Each entry is a two-element string array of name and value, the same pair
                    // shape that InitializeConnection reads from its JSON.
                    ArrayList paramNames = new ArrayList();

                    // Any ArgumentException raised while building or reading the OLE DB builder
                    // makes the name be tried as an ODBC driver instead.
                    try
                    {
                        // The throwaway builder only serves to produce a string such as
                        // "Provider=SQLOLEDB", and the builder parsed from that string is the one
                        // whose Keys are listed.
                        System.Data.OleDb.OleDbConnectionStringBuilder builder = 
                            new System.Data.OleDb.OleDbConnectionStringBuilder(new System.Data.OleDb.OleDbConnectionStringBuilder() { Provider = provider }.ConnectionString);
                        foreach(string propertyName in builder.Keys)
                        {
                            // The provider key gets the marker <REQUIRED> instead of its value.
                            // Every other key reports its current value, with null shown as an
                            // empty string. Comparing in lower case matches the key in any casing.
                            if(propertyName.ToLower() == "provider")
                                paramNames.Add(new string[] { propertyName, "<REQUIRED>" });
                            else
                                paramNames.Add(new string[] { propertyName, builder[propertyName] == null ? string.Empty : builder[propertyName].ToString() });
                        }
                    }
                    catch(ArgumentException)
                    {
                        // In the ODBC fallback the name is set as Driver. Exceptions in this
                        // branch are not caught and reach the caller.
                        System.Data.Odbc.OdbcConnectionStringBuilder builder = 
                            new System.Data.Odbc.OdbcConnectionStringBuilder(new System.Data.Odbc.OdbcConnectionStringBuilder() { Driver = provider }.ConnectionString);
                        foreach(string propertyName in builder.Keys)
                        {
                            if(propertyName.ToLower() == "provider")
                                paramNames.Add(new string[] { propertyName, "<REQUIRED>" });
                            else
                                paramNames.Add(new string[] { propertyName, builder[propertyName] == null ? string.Empty : builder[propertyName].ToString() });
                        }
                    }
                    return paramNames;
                }

                /// <summary>
                /// Prepares a connection without opening it. serializedProperties is a JSON array
                /// of name/value pairs, for example [["Data Source","SRV01"],["Timeout","30"]]. The
                /// provider is first treated as an OLE DB provider. If that raises
                /// ArgumentException, the same pairs are applied to an ODBC builder that uses the
                /// provider as its Driver. Afterwards either the OLE DB builder is set, or it is
                /// null and the ODBC builder is set, ready for OpenConnection.
                /// </summary>
                public void InitializeConnection(string provider, string serializedProperties)
                {
                    // Any ArgumentException inside this try switches to the ODBC branch, whether
                    // it comes from the builders, from adding the JSON pairs or from the
                    // OleDbConnection check below.
                    try
                    {
                        m_oleDBConnectionBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder();
                        m_oleDBConnectionBuilder.Provider = provider;
                        // Rebuilding from the string produced by setting Provider gives a builder
                        // parsed from "Provider=..." that the pairs are then added to.
                        m_oleDBConnectionBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder(m_oleDBConnectionBuilder.ConnectionString);
                        dynamic deserializedObject = JsonConvert.DeserializeObject(serializedProperties);

                        // If the JSON is the literal null, no pairs are added and the builder
                        // keeps only the provider.
                        if (deserializedObject != null)
                        {
                            foreach (var item in deserializedObject)
                            {
                                dynamic parameter = item;

                                if (parameter != null)
                                {
                                    // A pair is skipped when its name is null, or when its value
                                    // is null or empty. This leaves out the blank defaults that
                                    // GetProviderProperties reports for unset keys.
                                    if (parameter[0] != null && parameter[1] != null && parameter[1] != string.Empty)
                                    {
                                        m_oleDBConnectionBuilder.Add((string)parameter[0], parameter[1]);
                                    }
                                }
                            }
                        }
                        // Constructing the OleDbConnection only checks the finished string, so a
                        // string that is rejected fails here and moves to ODBC. The object is
                        // dropped at once, so no connection exists until OpenConnection.
                        m_oleDBConnection = new OleDbConnection(m_oleDBConnectionBuilder.ConnectionString);
                        m_oleDBConnection = null;
                    }
                    catch (ArgumentException)
                    {
                        // Clearing the OLE DB builder makes ConnectionString and OpenConnection
                        // use the ODBC builder from here on.
                        m_oleDBConnectionBuilder = null;

                        System.Data.Odbc.OdbcConnectionStringBuilder connBuilder =
                            new System.Data.Odbc.OdbcConnectionStringBuilder();
                        connBuilder.Driver = provider;
                        // As in the OLE DB branch, the builder is rebuilt from the string produced
                        // by setting Driver before the pairs are added.
                        m_odbcConnectionBuilder = new System.Data.Odbc.OdbcConnectionStringBuilder(connBuilder.ConnectionString);
                        dynamic deserializedObject = JsonConvert.DeserializeObject(serializedProperties);
                        
                        if (deserializedObject != null)
                        {
                            foreach (var item in deserializedObject)
                            {
                                dynamic parameter = item;

                                if (parameter != null)
                                {
                                    if (parameter[0] != null && parameter[1] != null && parameter[1] != string.Empty)
                                    {
                                        m_odbcConnectionBuilder.Add((string)parameter[0], parameter[1]);
                                    }
                                }
                            }
                        }
                        // The same check applies to the ODBC string, but a failure here is not
                        // caught and reaches the caller.
                        m_odbcConnection = new OdbcConnection(m_odbcConnectionBuilder.ConnectionString);
                        m_odbcConnection = null;
                    }
                }

                /// <summary>
                /// Needs a builder to be set beforehand, either by InitializeConnection or by the
                /// Get methods below that assign the OLE DB builder. When both builders are set,
                /// OLE DB wins. Each call creates a new connection object and stores it in the
                /// field.
                /// </summary>
                public void OpenConnection()
                {
                    if (m_oleDBConnectionBuilder != null)
                    {
                        m_oleDBConnection = new OleDbConnection(m_oleDBConnectionBuilder.ConnectionString);
                        m_oleDBConnection.Open();
                    }
                    else
                    {
                        m_odbcConnection = new OdbcConnection(m_odbcConnectionBuilder.ConnectionString);
                        m_odbcConnection.Open();
                    }
                }

                /// <summary>
                /// Closes only one connection, checking OLE DB first. It also clears that
                /// connection's builder, so reopening the same source needs InitializeConnection
                /// again. When neither connection field is set, nothing changes.
                /// </summary>
                public void CloseConnection()
                {
                    if (m_oleDBConnection != null)
                    {
                        m_oleDBConnection.Close();
                        m_oleDBConnection = null;
                        m_oleDBConnectionBuilder = null;
                    }
                    else if (m_odbcConnection != null)
                    {
                        m_odbcConnection.Close();
                        m_odbcConnection = null;
                        m_odbcConnectionBuilder = null;
                    }
                }

                /// <summary>
                /// Gets all databases aggregated by the connection.
                /// </summary>
                /// <returns>A collection of databases aggregated by the current database.</returns>
                public SortedList GetDatabasesList()
                {
                    // Needs the OLE DB connection to be open already, which means
                    // InitializeConnection with an OLE DB provider followed by OpenConnection. The
                    // ODBC connection is never used here, and the connection stays open
                    // afterwards. The provider must expose the INFORMATION_SCHEMA.SCHEMATA view.
                    SortedList list = new SortedList();
                    System.Data.OleDb.OleDbCommand cmd = this.m_oleDBConnection.CreateCommand();
                    cmd.CommandText = "SELECT SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME <> 'INFORMATION_SCHEMA'";
                    System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
                    while( reader.Read() )
                    {
                        // Schema names become keys with null values. SortedList.Add throws
                        // ArgumentException if the same name comes back twice.
                        list.Add(reader["SCHEMA_NAME"], null);
                    }
                    reader.Close();
                    return list;
                }

                /// <summary>
                /// Returns a sorted list of all registered DSNs on the current machine.
                /// </summary>
                /// <returns>A sorted list of all registered DSNs.</returns>
                public SortedList GetDSNList()
                {
                    SortedList dataSourceList = new SortedList();
                    // Walks HKLM\SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources, where each value name
                    // is a DSN. Every entry is tagged DataSourceType.System and no per-user hive
                    // is read. A key missing at any level simply yields an empty list.
                    RegistryKey existingDsn = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE");
                    if(existingDsn != null)
                    {
                        existingDsn = existingDsn.OpenSubKey("ODBC");
                        if(existingDsn != null)
                        {
                            existingDsn = existingDsn.OpenSubKey("ODBC.INI");
                            if(existingDsn != null)
                            {
                                existingDsn = existingDsn.OpenSubKey("ODBC Data Sources");
                                if(existingDsn != null)
                                {
                                    foreach(string value in existingDsn.GetValueNames())
                                    {
                                        // SortedList.Add keys the list by DSN name, so the names
                                        // come back in sorted order.
                                        dataSourceList.Add(value, DataSourceType.System);
                                    }
                                }
                                // The empty catch absorbs any failure here, including existingDsn
                                // being null when the ODBC Data Sources key was missing.
                                try {existingDsn.Close();}catch{}
                            }
                        }
                    }
                    return dataSourceList;
                }

                /// <summary>
                /// Gets all the tables on a database, this is fairly database/provider specific, 
                /// as provider INFORMATION schema tables aren't standard across .Net connections.
                /// </summary>
                /// <param name="connectionString">The applicable connection string.</param>
                /// <returns>A sorted list containing all the tables on a database</returns>
                public SortedList GetTableList(string connectionString)
                {
                    DataRow row = null;

                    SortedList list = new SortedList();
                    // Strings beginning with "dsn=" in any case, such as "DSN=Sales;UID=u", go
                    // straight to ODBC. Any other string, such as "Provider=SQLOLEDB;Data
                    // Source=SRV01", is first tried as an OLE DB string.
                    if(connectionString.ToLower().StartsWith("dsn="))
                    {
                        OdbcConnection conn = new OdbcConnection(connectionString);
                        conn.Open();
                        DataTable table = conn.GetSchema("TABLES");
                        
                        foreach(DataRow candidate in table.Rows)
                        {
                            row = candidate;
                            // Only rows whose TABLE_TYPE is exactly "TABLE" are kept, so views and
                            // other types are left out. The indexer keeps one entry per table
                            // name.
                            if(row["TABLE_TYPE"].ToString() == "TABLE")
                            {
                                list[row["TABLE_NAME"]] = null;
                            }
                        }
                        conn.Close();
                    }
                    else
                    {
                        try
                        {
                            // This replaces the shared OLE DB builder, so OpenConnection opens
                            // this string. CloseConnection then clears both the builder and the
                            // connection, discarding any OLE DB state that InitializeConnection
                            // had set.
                            m_oleDBConnectionBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder(connectionString);
                            this.OpenConnection();
                            System.Data.DataTable dt = m_oleDBConnection.GetSchema("TABLES"); 
                            foreach (System.Data.DataRow tablerow in dt.Rows)
                            {
                                if (tablerow["TABLE_TYPE"].ToString () == "TABLE")
                                {
                                    list[tablerow ["TABLE_NAME"]] = null;
                                }   
                            }
                            this.CloseConnection();
                        }
                        catch (ArgumentException)
                        {
                            // Fallback: any ArgumentException in the OLE DB attempt, from parsing
                            // the string or from the calls after it, retries the same string
                            // through ODBC.
                            OdbcConnection conn = new OdbcConnection(connectionString);
                            conn.Open();
                            DataTable table = conn.GetSchema("TABLES");
                            foreach (System.Data.DataRow tablerow in table.Rows)
                            {
                                if (tablerow["TABLE_TYPE"].ToString () == "TABLE")
                                {
                                    list[tablerow ["TABLE_NAME"]] = null;
                                }
                            }
                            conn.Close();
                        }
                    }
                    return list;
                }

                /// <summary>
                /// Gets all the columns on a table, this is fairly database/provider specific, 
                /// as provider INFORMATION schema tables aren't standard across .Net connections.
                /// </summary>
                /// <param name="connectionString">The applicable connection string.</param>
                /// <returns>A sorted list containing all the columns returned by the query</returns>
                public SortedList GetColumnList(string connectionString, string query)
                {
                    // Column names come from the reader's schema table, which describes the
                    // query's result set. The SortedList orders the names alphabetically, not by
                    // their position in the query.
                    SortedList list = new SortedList();
                    if(connectionString.ToLower().StartsWith("dsn="))
                    {
                        OdbcConnection conn = new OdbcConnection(connectionString);
                        conn.Open();
						System.Data.Odbc.OdbcCommand cmd = conn.CreateCommand();
						cmd.CommandText = query;
						System.Data.Odbc.OdbcDataReader reader = cmd.ExecuteReader();
						foreach(DataRow tablerow in reader.GetSchemaTable().Rows)
						{
							// SortedList.Add throws ArgumentException when two result columns
							// share a name, for example two columns both called Id from a join.
							list.Add(tablerow["ColumnName"], null);
						}
						reader.Close();
                        conn.Close();
                    }
                    else
                    {
                        try
                        {
                            // Uses the shared OLE DB builder and connection the same way as
                            // GetTableList: they are set here, used through OpenConnection and
                            // cleared by CloseConnection.
                            m_oleDBConnectionBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder(connectionString);
                            this.OpenConnection();
							System.Data.OleDb.OleDbCommand cmd = m_oleDBConnection.CreateCommand();
							cmd.CommandText = query;
							System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
							foreach(DataRow tablerow in reader.GetSchemaTable().Rows)
							{
							    list.Add(tablerow["ColumnName"], null);
							}
							reader.Close();
							this.CloseConnection();
						}
						catch (ArgumentException)
						{
							// ODBC retry with the same connection string after an
							// ArgumentException in the OLE DB attempt.
							OdbcConnection conn = new OdbcConnection(connectionString);
							conn.Open();
							System.Data.Odbc.OdbcCommand cmd = conn.CreateCommand();
							cmd.CommandText = query;
							System.Data.Odbc.OdbcDataReader reader = cmd.ExecuteReader();
							foreach(DataRow tablerow in reader.GetSchemaTable().Rows)
							{
							    list.Add(tablerow["ColumnName"], null);
							}
							reader.Close();
							conn.Close();
						}
                    }
                    return list;
                }

                /// <summary>
                /// Executes the specified query against the current connection and returns all the 
                /// values of the specified column.
                /// </summary>
                /// <param name="connectionString">The applicable connection string.</param>
                /// <param name="query">The query to execute.</param>
                /// <param name="column">The column to aid in extracting the values.</param>
                /// <returns>A collection of values from the executed column.</returns>
                public IEnumerable GetValues(string connectionString, string query, string column)
                {
                    // Values come back in row order, with one entry per row. reader[column] looks
                    // the column up by name on every row, and database nulls are kept as
                    // DBNull.Value, not null.
                    if (connectionString.ToLower().StartsWith("dsn="))
                    {
                        // The list is filled completely and the connection closed before
                        // returning, so the caller never holds an open reader or connection.
                        ArrayList list = new ArrayList();
                        OdbcConnection conn = new OdbcConnection(connectionString);
                        conn.Open();
                        System.Data.Odbc.OdbcCommand cmd = conn.CreateCommand();
                        cmd.CommandText = query;
                        System.Data.Odbc.OdbcDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            list.Add(reader[column]);
                        }
                        reader.Close();
                        conn.Close();
                        return list;
                    }
                    else
                    {
                        ArrayList list = new ArrayList();
                        try
                        {
                            // Same shared-builder pattern as GetTableList: the OLE DB fields are
                            // overwritten here and cleared by CloseConnection.
                            m_oleDBConnectionBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder(connectionString);
                            this.OpenConnection();
                            System.Data.OleDb.OleDbCommand cmd = m_oleDBConnection.CreateCommand();
                            cmd.CommandText = query;
                            System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
                            while (reader.Read())
                            {
                                list.Add(reader[column]);
                            }
                            reader.Close();
                            this.CloseConnection();
                        }
                        catch (ArgumentException)
                        {
                            // ODBC retry with the same connection string after an
                            // ArgumentException in the OLE DB attempt.
                            OdbcConnection conn = new OdbcConnection(connectionString);
                            conn.Open();
                            System.Data.Odbc.OdbcCommand cmd = conn.CreateCommand();
                            cmd.CommandText = query;
                            System.Data.Odbc.OdbcDataReader reader = cmd.ExecuteReader();
                            while (reader.Read())
                            {
                                list.Add(reader[column]);
                            }
                            reader.Close();
                            conn.Close();
                        }
                        return list;
                    }
                }
            #endregion
        }

    #endregion
}
