/*
 * Reads and writes workflow rows and statistics rows through `_engine` by building SQL command
 * objects. Each command gets a table name plus lists of column or condition pairs typed with
 * `SQLData`. `GetWorkflow` is the single place that turns a workflow row into a
 * `WorkflowSettings`, loading its group, questions and connectors as well. `GetWorkflows`,
 * `SearchWorkflows`, `GetWorkflowByOrder`, `GetWorkflowByName` and `CreateNewWorkflow` only find
 * ids and then hand each id to `GetWorkflow`. `CleanWorkflows` and `CheckWorkflowsOrder` are
 * maintenance passes that ignore their own exceptions, while the readers let exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using Norrator.Database;
using Norrator.Log;
using Norrator.Language;
using Norrator.Settings.Users;

namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// Inserts one `Statistics` row for the id and type. It returns an empty string on success,
        /// the resource message when the insert does not report one row, or the exception text when
        /// the engine throws.
        /// </summary>
        public string AddStatistics(UserStats type, int id)
        {
            General.Debug("AddStatistics [type:" + type + ", id:" + id + "]");

            string result = string.Empty;

            try
            {
                Engine engine = _engine;

                List<SQLCommand> lst_sql = new List<SQLCommand>();
                SQLInsertCommand sic = new SQLInsertCommand();
                sic.Table = "Statistics";
                sic.Columns.Add(new KeyValuePair<string, SQLData>("Id", new SQLData() { DataType = DataType.Integer, Value = id.ToString() }));
                // The type is stored as the enum's name text, and `GetStatistics` filters on the
                // same text form, so both must keep using `ToString`.
                sic.Columns.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Text, Value = type.ToString() }));
                lst_sql.Add(sic);
                // The value from `ExecuteNonQuery` must convert to exactly 1 for this single
                // insert. Anything else, 0 included, is reported as a failed insert rather than
                // thrown.
                if (!Convert.ToInt32(engine.ExecuteNonQuery(lst_sql)).Equals(1))
                {
                    result = Resource.SQL_InsertNotSuccessfully;
                }
            }
            catch (System.Exception ex)
            {
                Norrator.Log.General.Error(ex.Message);

                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Counts `Statistics` rows for an id, optionally narrowed to one type.
        /// </summary>
        public int GetStatistics(UserStats type, int id)
        {
            General.Debug("GetStatistics [type:" + type + ", id:" + id + "]");

            List<KeyValuePair<string, SQLData>> list_where = new List<KeyValuePair<string, SQLData>>();
            list_where.Add(new KeyValuePair<string, SQLData>("Id", new SQLData() { DataType = DataType.Integer, Value = id.ToString() }));
            // The enum's zero value means no type filter. The `Type` condition is then left out
            // and rows of every type for that id are counted.
            if (type != 0)
            {
                list_where.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Text, Value = type.ToString() }));
            }

            // `CountObjects` turns the select into a count, which `ExecuteScalarReturnInt` hands
            // back as an int.
            return _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
            {
                Table = "Statistics",
                CountObjects = true,
                Where = list_where
            });
        }

        /// <summary>
        /// Deletes every workflow whose `Name` is null or empty.
        /// </summary>
        public void CleanWorkflows()
        {
            General.Detailed(Resource.Checking + " " + Resource.Workflows);

            try
            {
                Engine engine = _engine;

                List<SQLCommand> lst_sql = new List<SQLCommand>();
                SQLDeleteCommand sdc = new SQLDeleteCommand();
                sdc.Table = "Workflows";
                sdc.Where.Add(new KeyValuePair<string, SQLData>("Name",
                    new SQLData()
                    {
                        DataType = DataType.Text,
                        IsNull = true
                    }));
                // `OR = true` joins this condition to the null check, so a row matching either one
                // is deleted, not only rows matching both.
                sdc.Where.Add(new KeyValuePair<string, SQLData>("Name",
                    new SQLData()
                    {
                        DataType = DataType.Text,
                        Value = string.Empty,
                        ConvertToVarChar = true,
                        OR = true
                    }));

                lst_sql.Add(sdc);
                // The affected count is not looked at, and the empty catch below means the caller
                // gets no signal if the delete fails.
                engine.ExecuteNonQuery(lst_sql);
            }
            catch
            {
                
            }         
        }

        /// <summary>
        /// Reloads every workflow through GetWorkflows and, when the order is broken, stores
        /// renumbered indexes. Any exception is swallowed.
        /// </summary>
        public void CheckWorkflowsOrder()
        {
            General.Detailed(Resource.Checking + " " + Resource.Workflows);

            try
            {                
                List<Workflows.WorkflowSettings> list = GetWorkflows();
                // `GetWorkflow` replaces an unreadable `OrderIndex` with 0. A row with no stored
                // index therefore arrives here as a duplicate 0 rather than as a null.
                List<Workflows.WorkflowSettings> nullWorkflows = list.FindAll(w => w.OrderIndex == null);

                // Renumbering runs only on a null or a repeated index. Gaps alone, such as 0, 2,
                // 5, leave the table untouched.
                if (nullWorkflows.Count > 0 || list.GroupBy(i => i.OrderIndex).Any(i => i.Count() > 1))
                {
                    int orderIndex = 0;

                    // The list arrives sorted by OrderIndex, so the new indexes keep that order
                    // and close any gaps. Three workflows with indexes 0, 2, 2 become 0, 1, 2.
                    // Each new index is written to the workflow's row.
                    list.ForEach(w =>
                    {
                        w.OrderIndex = orderIndex++;
                        // Each workflow gets its own update call. If one fails part way, earlier
                        // rows keep their new indexes and the exception is dropped by the catch.
                        _engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLUpdateCommand() { Table = "Workflows", Columns = { new KeyValuePair<string, SQLData>("OrderIndex", new SQLData() { DataType = DataType.Integer, Value = w.OrderIndex.ToString(), Parameterized = true }) }, Where = { new KeyValuePair<string, SQLData>("Id", new SQLData() { DataType = DataType.Integer, Value = w.Id.ToString() }) } } });
                    });
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Counts workflow rows, and with `onlyActive` only those whose `Status` is 1, the value
        /// `GetWorkflow` reads as active. The ordering mirrors the query in `GetWorkflows`.
        /// </summary>
        public int GetWorkflowsCount(bool onlyActive = false)
        {
            General.Detailed(Resource.Loading + " " + Resource.Workflows);

            List<KeyValuePair<string, SQLData>> list_where = new List<KeyValuePair<string, SQLData>>();
            if (onlyActive)
                list_where.Add(new KeyValuePair<string, SQLData>("Status", new SQLData() { DataType = DataType.Integer, Value = "1" }));

            return _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
            {
                Table = "Workflows",
                CountObjects = true,
                Where = list_where,
                Order = new List<KeyValuePair<string, SQLData>>() 
                { 
                    new KeyValuePair<string, SQLData>("OrderIndex", 
                        new SQLData() { DataType = DataType.Integer })
                }
            });
        }

        /// <summary>
        /// Returns workflows sorted by `OrderIndex`, which `CheckWorkflowsOrder` relies on when it
        /// renumbers. Only the id is taken from each row here.
        /// </summary>
        public List<Workflows.WorkflowSettings> GetWorkflows(bool onlyActive = false)
        {
            General.Detailed(Resource.Loading + " " + Resource.Workflows);

            List<Workflows.WorkflowSettings> result = new List<Norrator.Settings.Workflows.WorkflowSettings>();

            List<KeyValuePair<string, SQLData>> list_where = new List<KeyValuePair<string, SQLData>>();
            if (onlyActive)
                list_where.Add(new KeyValuePair<string, SQLData>("Status", new SQLData() { DataType = DataType.Integer, Value = "1" }));

            using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Workflows",
                AllObjects = true,
                Where = list_where,
                Order = new List<KeyValuePair<string, SQLData>>() 
                { 
                    new KeyValuePair<string, SQLData>("OrderIndex", 
                        new SQLData() { DataType = DataType.Integer })
                }
            }))
            {
                while (reader.Read())
                {
                    Workflows.WorkflowSettings value = new Norrator.Settings.Workflows.WorkflowSettings();
                    value.Id = Convert.ToInt32(reader["Id"]);
                    // The object built above only carries the id and is replaced by the full load.
                    // Each row costs a further `GetWorkflow` query plus its questions and
                    // connectors loads. If the row vanished in between, null is added to the list.
                    value = GetWorkflow(value.Id);

                    result.Add(value);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the `Icon` text of the workflow with this id, or null when no row matches.
        /// </summary>
        public string GetWorkflowImage(int id)
        {
            General.Detailed(Resource.Loading + " " + Resource.Workflow.ToLower()+" " + id);

            using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Workflows",
                Objects = new List<string>() { "Icon" },
                Where = new List<KeyValuePair<string, SQLData>>() 
                { 
                    new KeyValuePair<string, SQLData>("Id", 
                        new SQLData() { DataType = DataType.Integer, Value = id.ToString() }) 
                }
            }))
            {
                while (reader.Read())
                {
                    // Returning inside the loop stops at the first row. A database null becomes an
                    // empty string through `DBNull.ToString`.
                    return reader["Icon"].ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a full `WorkflowSettings` from the row with this id, or returns null when none
        /// exists. If several rows matched, the last one read would win.
        /// </summary>
        public Workflows.WorkflowSettings GetWorkflow(int id)
        {
            General.Detailed(Resource.Loading + " " + Resource.Workflow.ToLower() + " " + id);

            Workflows.WorkflowSettings value = null;

            using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Workflows",
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>() 
                { 
                    new KeyValuePair<string, SQLData>("Id", 
                        new SQLData() { DataType = DataType.Integer, Value = id.ToString() }) 
                }
            }))
            {
                while (reader.Read())
                {
                    value = new Norrator.Settings.Workflows.WorkflowSettings();
                    value.Id = Convert.ToInt32(reader["Id"]);
                    // A null or negative `IdGroup` means no group, and `Group` keeps its default.
                    if (reader["IdGroup"] != DBNull.Value && Convert.ToInt32(reader["IdGroup"]) > -1)
                    {
                        value.Group = GetGroup(Convert.ToInt32(reader["IdGroup"]));
                    }
                    // Only the exact text "1" counts as true. Any other value, including an empty
                    // one, gives false.
                    value.Status = reader["Status"].ToString().Equals("1");
                    value.Name = reader["Name"].ToString();
                    value.Description = reader["Description"].ToString();
                    value.Icon = reader["Icon"].ToString();

                    // `Interval` is stored in seconds, so a stored 90 becomes a one and a half
                    // minute span.
                    value.Interval = TimeSpan.FromSeconds(Convert.ToDouble(reader["Interval"]));
                    value.CreateTimestamp = DateTime.Parse(reader["CreateTimestamp"].ToString());
                    // The modules list is stored as a string from `Utility.BinarySerialization`. A
                    // null result is swapped for an empty list so callers can iterate without a
                    // check.
                    value.WorkflowCurrentModules = (List<Workflows.WorkflowModule>)Utility.BinarySerialization.StringToObject(reader["WorkflowCurrentModules"].ToString());
                    if (value.WorkflowCurrentModules == null)
                    {
                        value.WorkflowCurrentModules = new List<Workflows.WorkflowModule>();
                    }
                    value.FixedInterval = TimeSpan.FromSeconds(Convert.ToDouble(reader["FixedInterval"]));
                    value.RejectCount = Convert.ToInt32(reader["RejectCount"]);
                    value.SkipProcessing = reader["SkipProcessing"].ToString().Equals("1");
                    try
                    {
                        // `Convert.ToInt32` throws on a database null, so a missing index lands in
                        // the catch and becomes 0.
                        value.OrderIndex = Convert.ToInt32(reader["OrderIndex"]);
                    }
                    catch
                    {
                        value.OrderIndex = 0;
                    }
                    try
                    {
                        value.SaveTimestamp = DateTime.Parse(reader["SaveTimestamp"].ToString());
                    }
                    catch
                    {
                        // Falls back to the current time, passed through its default text form,
                        // which drops fractions of a second.
                        value.SaveTimestamp = DateTime.Parse(DateTime.Now.ToString());
                    }
                    // A null `AutoLink` leaves the property at its default instead of forcing
                    // false.
                    if (reader["AutoLink"] != DBNull.Value)
                    {
                        value.AutoLink = reader["AutoLink"].ToString().Equals("1");
                    }
                    value.RasterResolution = Convert.ToInt32(reader["RasterResolution"]);
                    value.DeleteInvalid = reader["DeleteInvalid"].ToString().Equals("1");
                }
            }

            // Questions and connectors are loaded only after the reader is disposed, and only when
            // a row was found.
            if (value != null)
            {
                value.Questions = GetWorkflowQuestions(value.Id);
                value.Connectors = GetWorkflowConnectors(value.Id);
            }

            return value;
        }

        /// <summary>
        /// Finds workflows whose `Name` or `Description` matches the keyword through `Like`. Both
        /// conditions carry `OR`, so a match in either column is enough. Each hit is reloaded
        /// through `GetWorkflow`.
        /// </summary>
        public List<Norrator.Settings.Workflows.WorkflowSettings> SearchWorkflows(string keyword)
        {
            General.Detailed(Resource.Searching + " " + Resource.Workflows + " " + keyword);

            List<Norrator.Settings.Workflows.WorkflowSettings> result = new List<Norrator.Settings.Workflows.WorkflowSettings>();

            using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Workflows",
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>() {
                    new KeyValuePair<string, SQLData>("Name", new SQLData() { DataType = DataType.Text, Value = keyword, Like = true, OR = true }),
                    new KeyValuePair<string, SQLData>("Description", new SQLData() { DataType = DataType.Text, Value = keyword, Like = true, OR = true })
                }
            }))
            {
                while (reader.Read())
                {
                    Norrator.Settings.Workflows.WorkflowSettings value = new Norrator.Settings.Workflows.WorkflowSettings();
                    value.Id = Convert.ToInt32(reader["Id"]);

                    value = GetWorkflow(value.Id);
                    result.Add(value);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the workflow at this `OrderIndex`, or null when none has it.
        /// </summary>
        public Workflows.WorkflowSettings GetWorkflowByOrder(int value)
        {
            General.Detailed(Resource.Loading + " " + Resource.Workflow.ToLower() + " " + value);

            Workflows.WorkflowSettings workflow = null;

            using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Workflows",
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>() 
                { 
                    new KeyValuePair<string, SQLData>("OrderIndex", 
                        new SQLData() { DataType = DataType.Integer, Value = value.ToString() }) 
                }
            }))
            {
                while (reader.Read())
                {
                    workflow = new Norrator.Settings.Workflows.WorkflowSettings();
                    workflow.Id = Convert.ToInt32(reader["Id"]);
                    // With duplicate indexes, which `CheckWorkflowsOrder` exists to remove, the
                    // loop keeps overwriting, and the last row read is returned.
                    workflow = GetWorkflow(workflow.Id);
                }
            }

            return workflow;
        }

        /// <summary>
        /// Looks a workflow up by exact name, with `ConvertToVarChar` set as in the empty-name
        /// check of `CleanWorkflows`. It returns null when nothing matches, and the last row read
        /// when several share the name.
        /// </summary>
        public Workflows.WorkflowSettings GetWorkflowByName(string value)
        {
            General.Detailed(Resource.Loading + " " + Resource.Workflow.ToLower() + " " + value);

            Workflows.WorkflowSettings workflow = null;

            using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Workflows",
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>() 
                { 
                    new KeyValuePair<string, SQLData>("Name", 
                        new SQLData() { DataType = DataType.Text, Value = value, ConvertToVarChar = true }) 
                }
            }))
            {
                while (reader.Read())
                {
                    workflow = new Norrator.Settings.Workflows.WorkflowSettings();
                    workflow.Id = Convert.ToInt32(reader["Id"]);
                    workflow = GetWorkflow(workflow.Id);
                }
            }

            return workflow;
        }

        public int GetNewWorkflowId()
        {
            // The table's sequence holds the last id given out, so the new id is the one after it.
            // An empty table gives 0, which becomes 1 so the first workflow gets id 1.
            int result = Convert.ToInt32(_engine.ExecuteScalar(new SQLSelectCommand() { Table = "Workflows", LastInsertedIdFromTable = true })) + 1;
            return result;
        }

        /// <summary>
        /// Inserts a row holding only the name, then loads it back as a full `WorkflowSettings`.
        /// </summary>
        public Workflows.WorkflowSettings CreateNewWorkflow(string name)
        {
            Norrator.Settings.Workflows.WorkflowSettings result = new Norrator.Settings.Workflows.WorkflowSettings();

            Engine engine = _engine;

            List<SQLCommand> lst_sql = new List<SQLCommand>();
            SQLInsertCommand sic = new SQLInsertCommand();
            sic.Table = "Workflows";
            sic.Columns.Add(new KeyValuePair<string, SQLData>("Name", new SQLData() { DataType = DataType.Text, Value = name }));
            lst_sql.Add(sic);
            Convert.ToInt32(engine.ExecuteNonQuery(lst_sql)).Equals(1);

            // `LastInsertedId` reads the id given to the row just inserted. `GetWorkflow` then
            // fills every column as stored, not just the name.
            result.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand() { Table = "Workflows", LastInsertedId = true });

            result = GetWorkflow(result.Id);

            return result;
        }
    }
}
