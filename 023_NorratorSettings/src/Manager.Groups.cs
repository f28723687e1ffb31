/*
 * Stores and reads workflow connectors, groups and item lists through the shared `_engine`, which
 * runs command objects built from table and column names with typed values. Save and delete
 * methods return an empty string on success and otherwise a resource message or an exception
 * message; connector removal returns a bool instead. New records are recognised by an id of -1:
 * that selects an insert, and any other value selects an update. Most readers first fetch only the
 * matching ids and then reload each record in full through `GetGroup(int)` or `GetItemList`, which
 * costs one extra query per row.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Schema;

using Norrator.Database;
using Norrator.Language;
using Norrator.Log;
using Norrator.Settings.CaptureModules;
using Norrator.Settings.Groups;
using Norrator.Settings.Store;
#pragma warning disable All

namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// Inserts or updates one connector row for the given workflow and returns an empty string
        /// on success or an error text. `connector` is passed by ref so the caller sees the new
        /// `WorkflowId` after an insert. For example, a connector with `WorkflowId` -1 saved with
        /// `workflowid` 7 is inserted and then carries 7. A second save of the same object
        /// therefore takes the update path.
        /// </summary>
        public string SaveWorkflowConnector(int workflowid, ref ConnectorSettings connector)
        {
            string result = String.Empty;
            bool create = false;

            try
            {
                // The connector's `WorkflowId` being -1 is the only test for "not yet stored"; the
                // `workflowid` argument plays no part in this choice.
                if (connector.WorkflowId == -1)
                {
                    Log.General.Detailed(string.Format(Resource.Saving, Resource.Connector.ToLower()));
                    create = true;
                }
                else
                {
                    Log.General.Detailed(string.Format(Resource.Updating, Resource.Connector.ToLower()));
                }

                // The insert writes `Id` and `GUID` along with the editable fields, and Active is
                // stored as one of the two status values rather than as a bool.
                if (create)
                {
                    var statement = new List<SQLCommand>();
                    statement.Add(new SQLInsertCommand
                    {
                        Table = Norrator.DB.Default.Workflow_Connector.Table,
                        Columns = new List<KeyValuePair<string, SQLData>>
                        {
                            new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.ID, new SQLData { DataType = DataType.Text, Value = connector.Id, Parameterized = true }),
                            new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Active, new SQLData { DataType = DataType.Integer, Value = connector.Active ? ValueStatusEnable : ValueStatusDisable }),
                            new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Workflow, new SQLData { DataType = DataType.Integer, Value = workflowid.ToString() }),
                            new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.GUID, new SQLData { DataType = DataType.Text, Value = connector.ConnectorGuid.ToString() }),
                            new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.OutputProfile, new SQLData { DataType = DataType.Integer, Value = connector.OutputProfile.ToString() }),
                            new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Description, new SQLData { DataType = DataType.Text, Value = connector.Description, Parameterized = true }),
                            new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Settings, new SQLData { DataType = DataType.Text, Value = connector.ConnectorSettingsString, Parameterized = true })
                        }
                    });

                    // Success needs exactly one affected row; any other count leaves `WorkflowId`
                    // at -1 and returns the insert failure message.
                    if (_engine.ExecuteNonQuery(statement) == 1)
                    {
                        connector.WorkflowId = workflowid;
                        result = String.Empty;
                    }
                    else
                    {
                        result = Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    // The update changes only Active, OutputProfile, Description and Settings.
                    // `Id` and `GUID` are never rewritten. The row is matched on both connector
                    // `Id` and workflow, so a connector stored under another workflow is not
                    // touched and the count of 0 reports a failure.
                    if (_engine.ExecuteNonQuery(new List<SQLCommand>
                    {
                        new SQLUpdateCommand
                        {
                            Table = Norrator.DB.Default.Workflow_Connector.Table,
                            Columns = new List<KeyValuePair<string, SQLData>>
                            {
                                new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Active, new SQLData { DataType = DataType.Integer, Value = connector.Active ? ValueStatusEnable : ValueStatusDisable }),
                                new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.OutputProfile, new SQLData { DataType = DataType.Integer, Value = connector.OutputProfile.ToString() }),
                                new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Description, new SQLData { DataType = DataType.Text, Value = connector.Description, Parameterized = true }),
                                new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Settings, new SQLData { DataType = DataType.Text, Value = connector.ConnectorSettingsString, Parameterized= true })
                            },
                            Where = new List<KeyValuePair<string, SQLData>>
                            {
                                new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.ID, new SQLData { DataType = DataType.Text, Value = connector.Id, Parameterized = true }),
                                new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.Workflow, new SQLData { DataType = DataType.Integer, Value = workflowid.ToString() })
                            }
                        }
                    }) == 1)
                    {
                        result = String.Empty;
                    }
                    else
                    {
                        result = Resource.SQL_UpdateNotSuccessfully;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Deletes by connector `Id` alone, without the workflow condition used by the update, and
        /// reports true only when exactly one row was removed. Exceptions from the engine are not
        /// caught here.
        /// </summary>
        public bool RemoveWorkflowConnector(ConnectorSettings connector)
        {
            Log.General.Detailed(string.Format(Resource.Deleting, Resource.Connector.ToLower(), connector.Id));
            return Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>
            {
                new SQLDeleteCommand
                {
                    Table = Norrator.DB.Default.Workflow_Connector.Table,
                    Where = new List<KeyValuePair<string, SQLData>>
                    {
                        new KeyValuePair<string, SQLData>(Norrator.DB.Default.Workflow_Connector.ID, new SQLData { DataType = DataType.Text, Value = connector.Id, Parameterized = true })
                    }
                }
            })).Equals(1);
        }

        #region Members
        /// <summary>
        /// Lists groups sorted by name, with case-insensitive collation flags set on the order
        /// column. `GroupType.Undefined` adds no type condition, so no type filter applies. Any
        /// other value restricts rows to that numeric type.
        /// </summary>
        public List<GroupSettings> GetGroups(GroupType type)
        {
            Log.General.Detailed(string.Format(Resource.Loading, Resource.Groups, type));
            var groups = new List<GroupSettings>();

            var selectWhere = new List<KeyValuePair<string, SQLData>> { };
            if (type != GroupType.Undefined)
            {
                selectWhere.Add(new KeyValuePair<string, SQLData>(DB.Default.Group.Type, new SQLData { DataType = DataType.Integer, Value = ((int)type).ToString() }));
            }

            using (var reader = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = DB.Default.Group.Table,
                AllObjects = true,
                Where = selectWhere,
                Order = new List<KeyValuePair<string, SQLData>>
                {
                    new KeyValuePair<string, SQLData>(DB.Default.Group.Name, new SQLData { DataType = DataType.Text, Collate = true, NoCase = true, ConvertToVarChar = true })
                }
            }))
            {
                while (reader.Read())
                {
                    // Only the id is taken from this row; `GetGroup(int)` then reloads the whole
                    // record. The object built here is replaced at once.
                    var group = new GroupSettings();
                    group.Id = Convert.ToInt32(reader[DB.Default.Group.ID]);
                    group = GetGroup(group.Id);
                    groups.Add(group);
                }
            }
            return groups;
        }

        /// <summary>
        /// Loads one group by id. If no row matches, the freshly constructed object is returned as
        /// it is rather than null, unlike the name overload. Callers must check the fields to tell
        /// a miss from a hit.
        /// </summary>
        public GroupSettings GetGroup(int id)
        {
            Log.General.Detailed(string.Format(Resource.Loading, Resource.Group.ToLower(), id));
            var group = new GroupSettings();
            using (var reader = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = DB.Default.Group.Table,
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>
                {
                    new KeyValuePair<string, SQLData>(DB.Default.Group.ID, new SQLData { DataType = DataType.Integer, Value = id.ToString() })
                }
            }))
            {
                while (reader.Read())
                {
                    group.Id = Convert.ToInt32(reader[DB.Default.Group.ID]);
                    group.Type = (GroupType)Convert.ToInt32(reader[DB.Default.Group.Type]);
                    // Status and Authentication are true only when the stored text equals
                    // `ValueStatusEnable`; every other value, including the disable value, reads
                    // as false.
                    group.Status = reader[DB.Default.Group.Status].ToString().Equals(ValueStatusEnable);
                    group.Authentication = reader[DB.Default.Group.Authentication].ToString().Equals(ValueStatusEnable);
                    group.Name = reader[DB.Default.Group.Name].ToString();
                    group.Description = reader[DB.Default.Group.Description].ToString();
                    // Any exception while reading or assigning the allowed-workflows column is
                    // swallowed. The group keeps whatever allowed-workflows value it had, and
                    // loading goes on.
                    try
                    {
                        group.AllowedWorkflowsFromString = reader[DB.Default.Group.AllowedWorkflows].ToString();
                    }
                    catch { }
                }
            }
            return group;
        }

        /// <summary>
        /// Looks a group up by name and returns null when nothing matches. If several rows share
        /// the name, each one is reloaded in turn and the last one read is returned.
        /// </summary>
        public GroupSettings GetGroup(string name)
        {
            Log.General.Detailed(string.Format(Resource.Loading, Resource.Group.ToLower(), name));
            GroupSettings group = null;
            using (var reader = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = DB.Default.Group.Table,
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>
                {
                    new KeyValuePair<string, SQLData>(DB.Default.Group.Name, new SQLData { DataType = DataType.Text, Value = name, ConvertToVarChar = true, Parameterized = true })
                }
            }))
            {
                while (reader.Read())
                {
                    group = new GroupSettings();
                    group.Id = Convert.ToInt32(reader[DB.Default.Group.ID]);
                    group = GetGroup(group.Id);
                }
            }
            return group;
        }

        /// <summary>
        /// Matches the keyword against name, description and type, with the Like and OR flags set
        /// on each condition. Type is sent as text here although other queries treat it as an
        /// integer. Each hit is reloaded in full through `GetGroup(int)`.
        /// </summary>
        public List<GroupSettings> SearchGroups(string keyword)
        {
            Log.General.Detailed(string.Format(Resource.Searching, Resource.Groups, keyword));
            List<GroupSettings> groups = new List<GroupSettings>();
            using (var reader = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = DB.Default.Group.Table,
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>
                {
                    new KeyValuePair<string, SQLData>(DB.Default.Group.Name, new SQLData { DataType = DataType.Text, Value = keyword, Like = true, OR = true, Parameterized = true }),
                    new KeyValuePair<string, SQLData>(DB.Default.Group.Description, new SQLData { DataType = DataType.Text, Value = keyword, Like = true, OR = true, Parameterized = true }),
                    new KeyValuePair<string, SQLData>(DB.Default.Group.Type, new SQLData { DataType = DataType.Text, Value = keyword, Like = true, OR = true, Parameterized = true })
                }
            }))
            {
                while (reader.Read())
                {
                    GroupSettings group = new GroupSettings();
                    group.Id = Convert.ToInt32(reader[DB.Default.Group.ID]);
                    group = GetGroup(group.Id);
                    groups.Add(group);
                }
            }
            return groups;
        }

        /// <summary>
        /// Inserts or updates a group and returns an empty string on success or an error text.
        /// Because `group` is by ref, an insert writes the new database id back into the caller's
        /// object. `modifiedName` set to false skips the duplicate-name check, which is meant for
        /// saves that leave the name unchanged.
        /// </summary>
        public string SaveGroup(ref GroupSettings group, bool modifiedName = true)
        {
            string result = String.Empty;
            try
            {
                if (modifiedName)
                {
                    // Prüfen, ob Name schon vorhanden ist
                    using (var reader = _engine.ExecuteReader(new SQLSelectCommand
                    {
                        Table = DB.Default.Group.Table,
                        AllObjects = true,
                        Where = new List<KeyValuePair<string, SQLData>>
                        {
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Name, new SQLData { DataType = DataType.Text, Value = group.Name, ConvertToVarChar = true, Parameterized = true })
                        }
                    }))
                    {
                        // The database filter may match names loosely, so each row is compared
                        // again with `==`, which is ordinal and case-sensitive. A duplicate counts
                        // only when the name is identical and belongs to another id. For example,
                        // saving group 5 named "Sales" while row 3 is also "Sales" returns the
                        // already-existing message and writes nothing. Saving group 5 over its own
                        // row passes. A new group (id -1) fails against any stored row with that
                        // name.
                        while (reader.Read())
                        {
                            int id = Convert.ToInt32(reader[DB.Default.Group.ID]);
                            if (reader[DB.Default.Group.Name].ToString() == group.Name)
                            {
                                // Returning here leaves the `using` block, so the reader is
                                // disposed before the caller gets the message.
                                if (id != group.Id) { return string.Format(Resource.Object_AlreadyExisting, Resource.Name.ToLower()); }
                            }
                        }
                    }
                }

                // An id of -1 selects an insert; every other id is treated as an existing row to
                // update.
                if (group.Id == -1)
                {
                    Log.General.Detailed(string.Format(Resource.Saving, Resource.Group.ToLower()));
                    var statement = new List<SQLCommand>();
                    statement.Add(new SQLInsertCommand
                    {
                        Table = DB.Default.Group.Table,
                        Columns = new List<KeyValuePair<string, SQLData>>
                        {
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Type, new SQLData { DataType = DataType.Integer, Value = ((int)group.Type).ToString() }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Status, new SQLData { DataType = DataType.Integer, Value = group.Status ? ValueStatusEnable : ValueStatusDisable }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Name, new SQLData { DataType = DataType.Text, Value = group.Name, Parameterized = true }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Description, new SQLData { DataType = DataType.Text, Value = group.Description, Parameterized = true }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.AllowedWorkflows, new SQLData { DataType = DataType.Text, Value = group.AllowedWorkflowsAsString, Parameterized = true }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Authentication, new SQLData { DataType = DataType.Integer, Value = group.Authentication ? ValueStatusEnable : ValueStatusDisable })
                        }
                    });

                    // The new id is read with a separate last-inserted-id query right after the
                    // insert, so it depends on nothing else inserting between the two calls. If
                    // the insert does not report exactly one row, the id stays -1.
                    if (_engine.ExecuteNonQuery(statement).Equals(1))
                    {
                        group.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand { Table = DB.Default.Group.Table, LastInsertedId = true });
                    }
                    else
                    {
                        result = Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    // Update
                    Log.General.Detailed(string.Format(Resource.Updating, Resource.Group.ToLower(), group.Id));
                    // The update rewrites all editable columns, including the name, matched by id
                    // only. An id that no longer exists gives 0 rows and the update failure
                    // message.
                    var statement = new List<SQLCommand>();
                    statement.Add(new SQLUpdateCommand
                    {
                        Table = DB.Default.Group.Table,
                        Columns = new List<KeyValuePair<string, SQLData>>
                        {
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Type, new SQLData { DataType = DataType.Integer, Value = ((int)group.Type).ToString() }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Status, new SQLData { DataType = DataType.Integer, Value = group.Status ? ValueStatusEnable : ValueStatusDisable }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Authentication, new SQLData { DataType = DataType.Integer, Value = group.Authentication ? ValueStatusEnable : ValueStatusDisable }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Name, new SQLData { DataType = DataType.Text, Value = group.Name, Parameterized = true }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.Description, new SQLData { DataType = DataType.Text, Value = group.Description, Parameterized = true }),
                            new KeyValuePair<string, SQLData>(DB.Default.Group.AllowedWorkflows, new SQLData { DataType = DataType.Text, Value = group.AllowedWorkflowsAsString, Parameterized = true })
                        },
                        Where = new List<KeyValuePair<string, SQLData>>
                        {
                            new KeyValuePair<string, SQLData>(DB.Default.Group.ID, new SQLData { DataType = DataType.Integer, Value = group.Id.ToString() })
                        }
                    });

                    // Any count other than exactly one, including several rows, is reported as a
                    // failure. The result stays empty only for a single changed row.
                    if (_engine.ExecuteNonQuery(statement) != 1)
                    {
                        result = Resource.SQL_UpdateNotSuccessfully;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Deletes a group by id and returns an empty string when exactly one row went; otherwise
        /// it returns a failure or exception message. An unsaved group with id -1 normally matches
        /// nothing and yields the delete failure message.
        /// </summary>
        public string DeleteGroup(GroupSettings group)
        {
            Log.General.Detailed(string.Format(Resource.Deleting, Resource.Group.ToLower(), group.Id));
            string result = String.Empty;
            try
            {
                var statement = new List<SQLCommand>();
                statement.Add(new SQLDeleteCommand
                {
                    Table = DB.Default.Group.Table,
                    Where = new List<KeyValuePair<string, SQLData>>
                    {
                        new KeyValuePair<string, SQLData>(DB.Default.Group.ID, new SQLData { DataType = DataType.Integer, Value = group.Id.ToString() })
                    }
                });
                if (Convert.ToInt32(_engine.ExecuteNonQuery(statement)).Equals(1))
                { result = String.Empty; }
                else
                { result = Resource.SQL_DeleteNotSuccessfully; }
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Reads every item list without a filter or sort order, then reloads each one by id
        /// through `GetItemList`. The order is whatever the database returns.
        /// </summary>
        public List<ItemListSettings> GetItemLists()
        {
            Log.General.Detailed(string.Format(Resource.Loading, Resource.ItemLists));
            var itemLists = new List<ItemListSettings>();
            using (var reader = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = Norrator.DB.Default.ItemList.Table,
                AllObjects = true
            }))
            {
                while (reader.Read())
                {
                    ItemListSettings itemList = new ItemListSettings();
                    itemList.Id = Convert.ToInt32(reader[DB.Default.ItemList.ID]);
                    itemList = GetItemList(itemList.Id);
                    itemLists.Add(itemList);
                }
            }
            return itemLists;
        }

        /// <summary>
        /// Returns the first item list whose name matches, reloaded in full by id, or null when no
        /// row matches. Unlike the group name lookup, no varchar conversion flag is set on the name
        /// condition.
        /// </summary>
        public ItemListSettings GetItemListByName(string name)
        {
            Log.General.Detailed(string.Format(Resource.Loading, Resource.ItemList.ToLower(), name));
            ItemListSettings itemList = null;
            using (var reader = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = DB.Default.ItemList.Table,
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>
                {
                    new KeyValuePair<string, SQLData>(DB.Default.ItemList.Name, new SQLData { DataType = DataType.Text, Value = name, Parameterized = true })
                }
            }))
            {
                while (reader.Read())
                {
                    itemList = new ItemListSettings();
                    itemList.Id = Convert.ToInt32(reader[DB.Default.ItemList.ID]);
                    itemList = GetItemList(itemList.Id);
                    // Returning inside the loop stops at the first row. Any further rows with the
                    // same name are ignored, and the `using` block still disposes the reader.
                    return itemList;
                }
            }
            return itemList;
        }
        #endregion
    }
}
