/*
 * Stores workflow settings through the shared _engine and reads back counts and statistics.
 * SaveWorkflow works in a fixed order: it checks the name, saves a new group, then inserts or
 * updates the Workflows row, and only then saves questions and connectors, because those use
 * workflow.Id. The workflow is passed by ref and changed in place: Id, OrderIndex, Group,
 * Questions and Connectors can all differ after the call. The string-returning methods report
 * success as string.Empty and failure as a localized or exception message, logging exceptions
 * instead of throwing them. CountWorkflowsInGroup instead returns 0 on an exception, and
 * GetStatistics lets exceptions through.
 */
using Newtonsoft.Json;
using Norrator.Database;
using Norrator.Settings.CaptureModules;
using Norrator.Settings.Groups;
using Norrator.Settings.Store;
using Norrator.Settings.Workflows;
using Norrator.Utility;
using System;
using System.Collections.Generic;
using System.Web;

namespace Norrator.Settings
{
    public partial class Manager
    {
        #region Set

        /// <summary>
        /// Saves the workflow.
        /// </summary>
        /// <param name="workflow">The workflow.</param>
        /// <returns>If its successfull an empty string (string.Empty), otherwise the exception message</returns>
        public string SaveWorkflow(ref WorkflowSettings workflow, bool modifiedName = true, bool updateConnectors = false, bool newKeepId = false)
        {
            // res stays string.Empty until a step fails. The question and connector stages check
            // it on entry, so a failed row save skips them both.
            string res = string.Empty;

            try
            {
                #region Check if workflow with this name exist in current group
                // Passing modifiedName as false skips the duplicate-name lookup entirely.
                if (modifiedName)
                {
                    // The WHERE filters only on Name, so the lookup covers every row of Workflows,
                    // not just the workflow's group. The reader is disposed by the using block
                    // even when the early return below leaves the loop.
                    using (System.Data.Common.DbDataReader entries = _engine.ExecuteReader(new SQLSelectCommand() { Table = "Workflows", Where = new List<KeyValuePair<string, SQLData>>() { new KeyValuePair<string, SQLData>("Name", new SQLData() { DataType = DataType.Text, Value = workflow.Name, ConvertToVarChar = true }) }, AllObjects = true }))
                    {
                        while (entries.Read())
                        {
                            int tmpWorkId = Convert.ToInt32(entries[SQLN.WorkflowSettings.ID]);
                            // The name is compared again in C# with ordinal, case-sensitive
                            // Equals, and a row with the workflow's own Id is ignored. For
                            // example, saving workflow 5 named A passes when only row 5 holds A,
                            // but fails when row 7 also holds A.
                            if (entries[SQLN.WorkflowSettings.Name].ToString().Equals(workflow.Name) && tmpWorkId != workflow.Id)
                            {
                                // Returns straight out of the try, before any group, row, question
                                // or connector is written.
                                return string.Format(Language.Resource.Object_AlreadyExisting, Language.Resource.Name.ToLower());
                            }
                        }
                    }
                }
                #endregion

                #region Check if group is new
                // A group with Id -1 is unsaved, so it is stored first and the GroupId column gets
                // a real id. The local copy exists because a property cannot be passed by ref, and
                // assigning it back keeps whatever SaveGroup set on it.
                if (workflow.Group != null && workflow.Group.Id == -1)
                {
                    GroupSettings tmpGroup = workflow.Group;
                    SaveGroup(ref tmpGroup);
                    workflow.Group = tmpGroup;
                }
                #endregion

                // Inserts when no row has workflow.Id, since the count is 0 for a new workflow.
                // newKeepId forces an insert even if such a row exists. Every other case updates.
                if (Convert.ToInt32(_engine.ExecuteScalar(new SQLSelectCommand() { Table = "Workflows", CountObjects = true, Where = new List<KeyValuePair<string, SQLData>>() { new KeyValuePair<string, SQLData>("id", new SQLData() { DataType = DataType.Integer, Value = workflow.Id.ToString() }) } })) == 0 || newKeepId)
                {
                    // A newly inserted workflow takes MyData.WorkflowsCount as its OrderIndex. The
                    // caller's object keeps that value after the save.
                    workflow.OrderIndex = MyData.WorkflowsCount;
                    //Insert if new
                    Log.General.Detailed(string.Format("{0} new {1}", Language.Resource.Saving, Language.Resource.Workflow.ToLower()));

                    #region Build Data
                    List<KeyValuePair<string, SQLData>> InsertColumns = new List<KeyValuePair<string, SQLData>>();
                    // Only with newKeepId is the ID column written, from workflow.Id, so the row
                    // keeps the caller's id. Without it the database assigns one.
                    if (newKeepId)
                        InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.ID, new SQLData() { DataType = DataType.Integer, Value = workflow.Id.ToString(), AutoIncrement = true, PrimaryKey = true }));

                    // A null group is written as the literal string NULL. Otherwise the group's Id
                    // is written, which the block above has already made real for a new group.
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.GroupId, new SQLData() { DataType = DataType.Integer, Value = workflow.Group == null ? "NULL" : workflow.Group.Id.ToString() }));
                    // Free-text fields are marked Parameterized. Numeric fields are passed as
                    // ToString text.
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Name, new SQLData() { DataType = DataType.Text, Value = workflow.Name, Parameterized = true }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Description, new SQLData() { DataType = DataType.Text, Value = workflow.Description, Parameterized = true }));
                    // TimeSpans are stored as TotalSeconds text; for example, 1.5 minutes becomes
                    // 90. A fractional second count would keep its decimals in the text.
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Interval, new SQLData() { DataType = DataType.Integer, Value = workflow.Interval.TotalSeconds.ToString() }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Status, new SQLData() { DataType = DataType.Integer, Value = workflow.Status ? "1" : "0" }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Icon, new SQLData() { DataType = DataType.Text, Value = workflow.Icon, Parameterized = true }));
                    // The current module list is stored as the string
                    // BinarySerialization.ObjectToString produces, not as separate rows.
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Modules, new SQLData() { DataType = DataType.Text, Value = BinarySerialization.ObjectToString(workflow.WorkflowCurrentModules), Parameterized = true }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.RejectCount, new SQLData() { DataType = DataType.Integer, Value = workflow.RejectCount.ToString() }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.SkipProcessing, new SQLData() { DataType = DataType.Integer, Value = workflow.SkipProcessing ? "1" : "0" }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.FixedInterval, new SQLData() { DataType = DataType.Integer, Value = workflow.FixedInterval.TotalSeconds.ToString() }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.OrderIndex, new SQLData() { DataType = DataType.Integer, Value = workflow.OrderIndex.ToString() }));
                    // LastUsed gets the current local time in DateTime.ToString's culture format,
                    // on insert and on update alike.
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.LastUsed, new SQLData() { DataType = DataType.Text, Value = DateTime.Now.ToString(), Parameterized = true }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.AutoLink, new SQLData() { DataType = DataType.Integer, Value = workflow.AutoLink ? "1" : "0" }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.RasterResolution, new SQLData() { DataType = DataType.Integer, Value = workflow.RasterResolution.ToString() }));
                    InsertColumns.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.DeleteInvalid, new SQLData() { DataType = DataType.Integer, Value = workflow.DeleteInvalid ? "1" : "0" }));
                    #endregion

                    // The insert is passed as a one-command list, and the returned row count must
                    // be exactly 1.
                    int tmpRows = _engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLInsertCommand() { Table = "Workflows", Columns = InsertColumns } });

                    if (tmpRows.Equals(1))
                    {
                        // The generated id is read back with LastInsertedId only when the database
                        // chose it. With newKeepId, workflow.Id is already the stored id.
                        if (!newKeepId)
                            workflow.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand() { Table = "Workflows", LastInsertedId = true });
                    }
                    else
                        res = Language.Resource.SQL_InsertNotSuccessfully;
                }
                else
                {
                    // Update branch: it writes the same columns as the insert except ID, and keeps
                    // the workflow's current OrderIndex.
                    Log.General.Detailed(string.Format("{0} existing {1} {2}", Language.Resource.Updating, Language.Resource.Workflow.ToLower(), workflow.Id));
                    //Update if exist
                    #region Build Data
                    List<KeyValuePair<string, SQLData>> UpdateColums = new List<KeyValuePair<string, SQLData>>();
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.GroupId, new SQLData() { DataType = DataType.Integer, Value = workflow.Group == null ? "NULL" : workflow.Group.Id.ToString() }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Name, new SQLData() { DataType = DataType.Text, Value = workflow.Name, Parameterized = true }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Description, new SQLData() { DataType = DataType.Text, Value = workflow.Description, Parameterized = true }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Interval, new SQLData() { DataType = DataType.Integer, Value = workflow.Interval.TotalSeconds.ToString() }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Status, new SQLData() { DataType = DataType.Integer, Value = workflow.Status ? "1" : "0" }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Icon, new SQLData() { DataType = DataType.Text, Value = workflow.Icon, Parameterized = true }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Modules, new SQLData() { DataType = DataType.Text, Value = BinarySerialization.ObjectToString(workflow.WorkflowCurrentModules), Parameterized = true }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.RejectCount, new SQLData() { DataType = DataType.Integer, Value = workflow.RejectCount.ToString() }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.SkipProcessing, new SQLData() { DataType = DataType.Integer, Value = workflow.SkipProcessing ? "1" : "0" }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.FixedInterval, new SQLData() { DataType = DataType.Integer, Value = workflow.FixedInterval.TotalSeconds.ToString() }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.OrderIndex, new SQLData() { DataType = DataType.Integer, Value = workflow.OrderIndex.ToString() }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.LastUsed, new SQLData() { DataType = DataType.Text, Value = DateTime.Now.ToString(), Parameterized = true }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.AutoLink, new SQLData() { DataType = DataType.Integer, Value = workflow.AutoLink ? "1" : "0" }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.RasterResolution, new SQLData() { DataType = DataType.Integer, Value = workflow.RasterResolution.ToString() }));
                    UpdateColums.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.DeleteInvalid, new SQLData() { DataType = DataType.Integer, Value = workflow.DeleteInvalid ? "1" : "0" }));
                    #endregion

                    // The update must affect exactly one row. Zero rows, for example when the id
                    // was deleted meanwhile, produces the failure message.
                    if (_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLUpdateCommand() { Table = "Workflows", Columns = UpdateColums, Where = new List<KeyValuePair<string, SQLData>>() { new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.ID, new SQLData() { DataType = DataType.Integer, Value = workflow.Id.ToString() }) } } }) != 1)
                        res = Language.Resource.SQL_UpdateNotSuccessfully;
                }

                //####################################################################//

                //Save Questions
                if (string.IsNullOrEmpty(res) && workflow.Questions != null)
                {
                    Log.General.Detailed(string.Format("{0} {1}", Language.Resource.Saving, Language.Resource.Questions.ToLower()));

                    // Questions are handled in list order. The first failure sets res and breaks,
                    // leaving later questions unsaved.
                    foreach (var item in workflow.Questions)
                    {
                        if (item.MarkForDelete)
                        {
                            // RemoveWorkflowQuestion is always called first. A false result is
                            // tolerated only for Id <= 0, such as a question added and marked for
                            // deletion before it was ever stored.
                            if (RemoveWorkflowQuestion(item.Id) || item.Id <= 0)
                                continue;

                            res = Language.Resource.SQL_DeleteNotSuccessfully;
                            break;
                        }

                        string typeRes = string.Empty;
                        // Id -1 marks a new question. It is linked to workflow.Id, which the
                        // insert above has already filled in, and its Id is replaced by
                        // CreateWorkFlowQuestion's result, where a value <= 0 means the insert
                        // failed.
                        if (item.Id == -1)
                        {
                            item.WorkflowId = workflow.Id;
                            item.Id = CreateWorkFlowQuestion(item);
                            if (item.Id <= 0)
                                typeRes = Language.Resource.SQL_InsertNotSuccessfully;
                        }
                        else
                            typeRes = SaveWorkflowQuestion(item);

                        // Like this method, the question helpers report success with string.Empty.
                        if (!string.IsNullOrEmpty(typeRes))
                        {
                            res = typeRes;
                            break;
                        }
                    }

                    //Clean Up Questions (remove Questions marked for deletion)
                    for (int i = workflow.Questions.Count - 1; i >= 0; i--)
                    {
                        // This cleanup loop runs even after a break above, so marked questions
                        // leave the in-memory list whether or not their delete succeeded. Walking
                        // backward keeps RemoveAt from shifting indexes not yet visited.
                        if (workflow.Questions[i].MarkForDelete)
                            workflow.Questions.RemoveAt(i);
                    }
                }

                //Save Connectors
                if (string.IsNullOrEmpty(res) && workflow.Connectors != null)
                {
                    // Connectors are walked backward so RemoveAt is safe. Unlike questions, a
                    // failure does not stop the loop: res just holds the last failure met, which
                    // is the lowest failing index.
                    for (int i = workflow.Connectors.Count - 1; i >= 0; i--)
                    {
                        var connector = workflow.Connectors[i];

                        // A connector marked for deletion leaves the list only when
                        // RemoveWorkflowConnector returns true. Otherwise it stays in the list and
                        // res gets the delete failure message.
                        if (!connector.MarkedForDelete)
                        {
                            // With updateConnectors, the connector's WorkflowId is reset to -1
                            // before saving. SaveWorkflowConnector receives the workflow's id as a
                            // separate argument.
                            if (updateConnectors)
                                connector.WorkflowId = -1;

                            // The connector is passed by ref and written back into the list only
                            // when the save succeeds (string.Empty). A failed connector keeps its
                            // old state in the list.
                            string tmpRes = SaveWorkflowConnector(workflow.Id, ref connector);

                            if (!string.IsNullOrEmpty(tmpRes))
                                res = tmpRes;
                            else
                                workflow.Connectors[i] = connector;
                        }
                        else if (RemoveWorkflowConnector(connector))
                            workflow.Connectors.RemoveAt(i);
                        else
                            res = Language.Resource.SQL_DeleteNotSuccessfully;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any stage end up here. The ref workflow may already hold changes
                // made before the throw, such as a new Id, OrderIndex or group.
                Log.General.Error(ex.Message);
                res = ex.Message;
            }

            return res;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the Workflows rows whose GroupId matches, and touches only that table. Deleting
        /// zero rows counts as failure, so an empty group returns SQL_DeleteNotSuccessfully.
        /// </summary>
        public string DeleteAllWorkflowsFromGroup(int id)
        {
            Log.General.Detailed(string.Format("{0} {1} {2} {3}", Language.Resource.Deleting, Language.Resource.Workflows.ToLower(), Language.Resource.Group.ToLower(), id));

            string res = string.Empty;

            try
            {
                // Where is filled by a collection initializer, which adds to the list the command
                // object already holds and needs it to be non-null.
                if (Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand() { Table = "Workflows", Where = { new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.GroupId, new SQLData() { DataType = DataType.Integer, Value = id.ToString() }) } } })) > 0)
                    res = string.Empty;
                else
                    res = Language.Resource.SQL_DeleteNotSuccessfully;
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
                res = ex.Message;
            }

            return res;
        }
        /// <summary>
        /// Counts the workflows in a group. On an exception it logs and returns 0, so a failed
        /// query cannot be told apart from an empty group.
        /// </summary>
        public int CountWorkflowsInGroup(int id)
        {
            Log.General.Detailed(string.Format("{0} {1} {2} {3}", Language.Resource.Checking, Language.Resource.Workflows.ToLower(), Language.Resource.Group.ToLower(), id));
            int res = 0;

            try
            {
                List<KeyValuePair<string, SQLData>> Where = new List<KeyValuePair<string, SQLData>>();
                Where.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.GroupId, new SQLData() { DataType = DataType.Integer, Value = id.ToString() }));
                res = _engine.ExecuteScalarReturnInt(new SQLSelectCommand() { Table = "Workflows", CountObjects = true, Where = Where });
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
            }

            return res;
        }
        /// <summary>
        /// Runs four deletes by workflow id in a fixed order: the workflow row, its connectors, its
        /// questions in prj_wf_question, then its statistics. Row counts are ignored, so a missing
        /// workflow still returns string.Empty. An exception skips the remaining deletes and
        /// returns its message.
        /// </summary>
        public string DeleteWorkflow(WorkflowSettings workflow)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}", Language.Resource.Deleting, Language.Resource.Workflow.ToLower(), workflow.Id));

            string res = string.Empty;

            try
            {
                // The converted row count is discarded, so no check depends on how many rows were
                // removed.
                Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand() { Table = "Workflows", Where = { new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.ID, new SQLData() { DataType = DataType.Integer, Value = workflow.Id.ToString() }) } } }));

                Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand() { Table = Norrator.DB.Default.Workflow_Connector.Table, Where = { new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.WorkflowId, new SQLData() { DataType = DataType.Integer, Value = workflow.Id.ToString() }) } } }));
                Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand() { Table = "prj_wf_question", Where = { new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.WorkflowId, new SQLData() { DataType = DataType.Integer, Value = workflow.Id.ToString() }) } } }));
                Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand() { Table = "Statistics", Where = { new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.WorkflowId, new SQLData() { DataType = DataType.Integer, Value = workflow.Id.ToString() }) } } }));
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
                res = ex.Message;
            }

            return res;
        }
        #endregion

        #region Statistics
        /// <summary>
        /// Records one statistics row holding the workflow id and the type's enum name.
        /// </summary>
        public string AddStatistics(WorkflowStats type, int id)
        {
            // Logged at Debug level, unlike the Detailed logging the other methods use.
            Log.General.Debug(string.Format("Write statistic (Type:{0} - WorkflowId:{1})", type, id));

            string res = string.Empty;

            try
            {
                // tmpRemoved holds the number of rows the insert affected.
                int tmpRemoved = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>()
                {
                    new SQLInsertCommand()
                    {
                        Table = "Statistics",
                        Columns =
                        {
                            new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.WorkflowId, new SQLData(){DataType = DataType.Integer,Value=id.ToString()}),
                            new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Type, new SQLData(){DataType = DataType.Text,Value=type.ToString()})
                        }
                    }
                }));

                // Anything other than exactly one inserted row returns SQL_InsertNotSuccessfully.
                if (!tmpRemoved.Equals(1))
                    res = Language.Resource.SQL_InsertNotSuccessfully;
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
                res = ex.Message;
            }

            return res;
        }
        /// <summary>
        /// Counts the statistics rows for a workflow. WorkflowStats.All omits the type filter and
        /// counts every type together. Exceptions are not caught here.
        /// </summary>
        public int GetStatistics(WorkflowStats type, int id)
        {
            Log.General.Debug(string.Format("Read statistics (Type:{0} - WorkflowId:{1})", type, id));

            List<KeyValuePair<string, SQLData>> Where = new List<KeyValuePair<string, SQLData>>();
            Where.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.WorkflowId, new SQLData() { DataType = DataType.Integer, Value = id.ToString() }));
            // The type is matched as its enum name text, the same form AddStatistics writes. Rows
            // written under a renamed enum member would therefore stop matching.
            if (!type.Equals(WorkflowStats.All))
                Where.Add(new KeyValuePair<string, SQLData>(SQLN.WorkflowSettings.Type, new SQLData() { DataType = DataType.Text, Value = type.ToString() }));

            // The count comes back from ExecuteScalarReturnInt as an int. No row limit or date
            // range is applied.
            return _engine.ExecuteScalarReturnInt(new SQLSelectCommand() { Table = "Statistics", CountObjects = true, Where = Where });
        }
        #endregion
    }
}
