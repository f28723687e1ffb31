/*
 * These Manager methods handle the details of repository objects: their history revisions, shares
 * and properties, plus bulk changes to a user's objects. Every operation goes through _engine by
 * building SQL command objects, each with Where or Columns lists of column-name and SQLData pairs.
 * Reads open a DbDataReader and fill the lists of the ObjectSettings passed by ref. Writes run
 * ExecuteNonQuery, check the affected-row count, and return an error string that is empty on
 * success. Dates are written and parsed as text in Validation.DateTimeFormat_FileName with the
 * invariant culture, so values saved by SaveRepositoryHistory parse back in the Get methods.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Xml.XPath;
using Norrator.Database;
using Norrator.Settings.Repository;
using Norrator.Log;

namespace Norrator.Settings
{
    public partial class Manager
    {
        #region Methods

        /// <summary>
        /// Switch repository objects to other user or to root public user
        /// </summary>
        /// <param name="userId">ID of user to which we want to put objects</param>
        /// <param name="restore">True to restore objects which were not modified by administrator after changing user</param>
        /// <returns>Number of entries</returns>
        public int SwitchRepositoryObjectsUser(int userId, Boolean restore = false)
        {
            // The user id is logged before any query, so the log shows the attempt even if the
            // reader or a save later throws.
            Log.General.Detailed(String.Format("{0} {1} {2}",
                Language.Resource.Updating,
                Language.Resource.Entries.ToLower(),
                userId));

            // entry is reused twice: first as a holder for the Id read from the row, then for the
            // full object returned by GetRepositoryObject.
            ObjectSettings entry;
            List<ObjectSettings> items = new List<ObjectSettings>();
            // Selects every repository row whose User column equals userId; only the Id column of
            // each row is used.
            SQLSelectCommand cmd = new SQLSelectCommand()
            {
                Table = RepositoryFields.Table,
                AllObjects = true
            };
            cmd.Where.Add(new KeyValuePair<String, SQLData>(
                                        RepositoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = userId.ToString()
                                        }));
            // All rows are collected into items and the reader is disposed before any
            // SaveRepositoryObject call, so no write runs while this reader is still open.
            using (DbDataReader reader = _engine.ExecuteReader(cmd))
            {
                while (reader.Read())
                {
                    entry = new ObjectSettings();
                    entry.Id = Convert.ToInt32(reader[RepositoryFields.Id]);
                    // Reloads the complete object by Id, so the object saved later carries all its
                    // fields, not just the Id read from the row.
                    entry = GetRepositoryObject(entry.Id,
                                    -2,
                                    false);
                    items.Add(entry);
                }
            }

            // Saves run one object at a time; a failing save is logged and the loop goes on to the
            // next object.
            for (int i = 0; i < items.Count; i++)
            {
                entry = items[i];

                // When switching to user -1, the root public folder is skipped so its ownership
                // marker stays untouched. That folder has an empty Path and is a Folder with the
                // Public subtype and the RootPublic special type.
                if (userId == -1 && String.IsNullOrEmpty(entry.Path) &&
                    entry.Type == ObjectType.Folder && entry.SubType == ObjectSubType.Public &&
                    entry.SpecialType == ObjectSpecialType.RootPublic)
                {
                    continue;
                }
                else
                {
                    // In restore mode a positive User is left alone, so the formula below only
                    // ever restores values that are zero or negative.
                    if (restore && entry.User > 0)
                    {
                        continue;
                    }
                    else
                    {
                        // Forward mode negates a positive owner (5 becomes -5), turns 0 into
                        // Int32.MinValue because negating 0 still gives 0, and leaves negative
                        // values as they are. Restore mode reverses this: Int32.MinValue becomes 0
                        // and -5 becomes 5. A 0 that reaches restore stays 0.
                        entry.User = restore ? (entry.User == Int32.MinValue ? 0 : -entry.User) : (entry.User > 0 ? -entry.User : (entry.User == 0 ? Int32.MinValue : entry.User));
                    }
                }

                // The ref lets SaveRepositoryObject write back into entry; the local copy is not
                // read again afterwards.
                String Error = SaveRepositoryObject(ref entry, true);
                if (!String.IsNullOrEmpty(Error))
                {
                    Log.General.Error(Error);
                }
            }

            // The count covers every selected object, including ones skipped for the root public
            // folder or for restore, and ones whose save failed.
            return items.Count;
        }

        /// <summary>
        /// Deletes, in this order, the user's repository entries, then their properties, then their
        /// shares. It returns an empty string on success, or the first failure message.
        /// </summary>
        public String DeleteAllRepositoryObjectsFromUser(Int32 userId)
        {
            Log.General.Detailed(String.Format("{0} {1} {2}",
                Language.Resource.Deleting,
                Language.Resource.Entries.ToLower(),
                userId));

            // Error starts empty, and each later stage runs only while it is still empty, so the
            // first failure stops the remaining deletes.
            String Error = String.Empty;

            try
            {
                // The entries are deleted first. A user with no entries deletes zero rows here,
                // which is not treated as a failure, so their properties and shares are still
                // deleted below.
                if (_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand()
                {
                    // Each table is deleted in its own ExecuteNonQuery call, so a failure in a
                    // later stage leaves the earlier deletes already issued.
                    Table = RepositoryFields.Table,

                    Where = { new KeyValuePair<String, SQLData>(
                                        RepositoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = userId.ToString()
                                        })}
                }
                        }) >= 0)
                    Error = String.Empty;
                else
                    Error = Language.Resource.SQL_DeleteNotSuccessfully;

                // The properties stage runs only when the entries delete returned a non-negative
                // row count.
                if (String.IsNullOrEmpty(Error))
                {
                    // Counting first means a user with no properties skips the delete. Without
                    // this, the delete's zero affected rows would fail the >0 check below and be
                    // reported as an error.
                    if (_engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                    {
                        Table = RepositoryPropertiesFields.Table,
                        CountObjects = true,
                        Where = { new KeyValuePair<String, SQLData>(
                                        RepositoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = userId.ToString()
                                        })}
                    }) > 0)
                    {
                        // Once the count is positive, the delete must remove at least one row;
                        // zero rows is reported as SQL_DeleteNotSuccessfully.
                        if (Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand()
                {
                    // The properties and shares tables are filtered on the column named by
                    // RepositoryFields.User, the same name used for the entries table.
                    Table = RepositoryPropertiesFields.Table,

                    Where = { new KeyValuePair<String, SQLData>(
                                        RepositoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = userId.ToString()
                                        })}
                        }})) > 0)
                            Error = String.Empty;
                        else
                            Error = Language.Resource.SQL_DeleteNotSuccessfully;
                    }
                }
                // Shares follow the same count-then-delete pattern, and run only when neither
                // earlier stage set an error.
                if (String.IsNullOrEmpty(Error))
                {
                    if (_engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                    {
                        Table = RepositorySharesFields.Table,
                        CountObjects = true,
                        Where = { new KeyValuePair<String, SQLData>(
                                        RepositoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = userId.ToString()
                                        })}
                    }) > 0)
                    {
                        if (Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand()
                {
                    Table = RepositorySharesFields.Table,

                    Where = { new KeyValuePair<String, SQLData>(
                                        RepositoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = userId.ToString()
                                        })}
                        }})) > 0)
                            Error = String.Empty;
                        else
                            Error = Language.Resource.SQL_DeleteNotSuccessfully;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception from the engine is logged and returned as the error text instead
                // of being rethrown.
                Log.General.Error(exc.Message);
                Error = (exc.Message);
            }
            return Error;
        }

        /// <summary>
        /// Deletes one property row by its own Id and returns an empty string only when exactly one
        /// row was affected.
        /// </summary>
        public String DeleteRepositoryProperty(Int32 id)
        {
            Log.General.Detailed(String.Format("{0} {1} {2}",
                            Language.Resource.Deleting,
                            Language.Resource.Property.ToLower(),
                            id));

            String Error = String.Empty;

            try
            {
                // Equals(1) treats both zero rows (no property with that Id) and more than one row
                // as failure.
                if (Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand()
                {
                    Table = RepositoryPropertiesFields.Table,
                    Where = { new KeyValuePair<String, SQLData>(
                                        RepositoryPropertiesFields.Id,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = id.ToString()
                                        })}
                }

                })).Equals(1))
                    Error = String.Empty;
                else
                    Error = Language.Resource.SQL_DeleteNotSuccessfully;
            }
            catch (Exception exc)
            {
                Log.General.Error(exc.Message);
                Error = (exc.Message);
            }
            return Error;
        }

        /// <summary>
        /// Deletes one share row by its own Id, using the same exactly-one-row rule as
        /// DeleteRepositoryProperty.
        /// </summary>
        public String DeleteRepositoryShare(Int32 id)
        {
            Log.General.Detailed(String.Format("{0} {1} {2}",
                                        Language.Resource.Deleting,
                                        Language.Resource.Share.ToLower(),
                                        id));

            String Error = String.Empty;

            try
            {
                // An unknown id affects zero rows and returns SQL_DeleteNotSuccessfully rather
                // than throwing.
                if (Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand()
                {
                    Table = RepositorySharesFields.Table,
                    Where = { new KeyValuePair<String, SQLData>(
                                        RepositorySharesFields.Id,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = id.ToString()
                                        })}
                }

                })).Equals(1))
                    Error = String.Empty;
                else
                    Error = Language.Resource.SQL_DeleteNotSuccessfully;
            }
            catch (Exception exc)
            {
                Log.General.Error(exc.Message);
                Error = (exc.Message);
            }
            return Error;
        }

        /// <summary>
        /// Obtain entry revisions from database.
        /// </summary>
        public void GetRepositoryHistory(ref ObjectSettings entry)
        {
            // Replaces entry.Revisions with every history row whose ObjectId equals entry.Id.
            // Unlike the delete and save methods, it has no catch, so engine or parse exceptions
            // reach the caller.
            Log.General.Detailed(String.Format("{0} {1} {2}",
                                        Language.Resource.Loading,
                                        Language.Resource.History.ToLower(),
                                        entry.Id));

            SQLSelectCommand cmd = new SQLSelectCommand()
            {
                Table = RepositoryHistoryFields.Table,
                AllObjects = true
            };
            cmd.Where.Add(new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.ObjectId,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = entry.Id.ToString()
                                        }));
            // Revisions are cleared only after the reader opens. If ExecuteReader throws, the
            // existing list is kept as it was.
            using (DbDataReader dr = _engine.ExecuteReader(cmd))
            {
                entry.Revisions.Clear();

                while (dr.Read())
                {
                    History revision = new History();

                    // The Id and User values are read through the column names in
                    // RepositoryFields, while No, ObjectId and ModifiedDate use
                    // RepositoryHistoryFields.
                    revision.Id = Convert.ToInt32(dr[RepositoryFields.Id]);
                    revision.No = Convert.ToInt32(dr[RepositoryHistoryFields.No]);
                    revision.ObjectId = Convert.ToInt32(dr[RepositoryHistoryFields.ObjectId]);

                    // The stored text must match DateTimeFormat_FileName exactly; otherwise
                    // ParseExact throws a FormatException.
                    revision.ModifiedDate = DateTime.ParseExact(dr[RepositoryHistoryFields.ModifiedDate].ToString(), Norrator.Log.Validation.DateTimeFormat_FileName, System.Globalization.CultureInfo.InvariantCulture);
                    revision.User = Convert.ToInt32(dr[RepositoryFields.User].ToString());

                    entry.Revisions.Add(revision);
                }
            }
        }

        /// <summary>
        /// Obtain share object from database by URL.
        /// </summary>
        public Share GetRepositoryShare(String URL)
        {
            // Returns the share whose URL column equals URL, or null when no row matches.
            Log.General.Detailed(String.Format("{0} {1} {2}",
                            Language.Resource.Loading,
                            Language.Resource.Shares.ToLower(),
                            URL));

            // entry stays null until a row is read. If several rows share the URL, each row
            // overwrites entry and the last one read is returned.
            Share entry = null;

            SQLSelectCommand cmd = new SQLSelectCommand()
            {
                Table = RepositorySharesFields.Table,
                AllObjects = true
            };
            // The URL is passed as Text data, so the match is on the stored string value.
            cmd.Where.Add(new KeyValuePair<String, SQLData>(
                                        RepositorySharesFields.URL,
                                        new SQLData()
                                        {
                                            DataType = DataType.Text,
                                            Value = URL
                                        }));
            // No catch here either: a bad date or number in the row propagates to the caller.
            using (DbDataReader reader = _engine.ExecuteReader(cmd))
            {
                while (reader.Read())
                {
                    entry = new Share();
                    entry.Id = Convert.ToInt32(reader[RepositorySharesFields.Id]);
                    entry.ObjectId = Convert.ToInt32(reader[RepositorySharesFields.ObjectId]);
                    entry.URL = reader[RepositorySharesFields.URL].ToString();
                    entry.User = Convert.ToInt32(reader[RepositoryFields.User].ToString());

                    // ModifiedDate and User are read through RepositoryFields column names, as in
                    // the other share and property readers.
                    entry.ModifiedDate = DateTime.ParseExact(reader[RepositoryFields.ModifiedDate].ToString(), Norrator.Log.Validation.DateTimeFormat_FileName, System.Globalization.CultureInfo.InvariantCulture);

                    entry.Hits = Convert.ToInt32(reader[RepositorySharesFields.Hits].ToString());
                }
            }
            return entry;
        }

        /// <summary>
        /// Obtain entry shares from database.
        /// </summary>
        public void GetRepositoryShares(ref ObjectSettings entry)
        {
            // Replaces entry.Shares with every share row whose ObjectId equals entry.Id. It reads
            // the same columns, in the same way, as GetRepositoryShare.
            Log.General.Detailed(String.Format("{0} {1} {2}",
                            Language.Resource.Loading,
                            Language.Resource.Shares.ToLower(),
                            entry.Id));

            SQLSelectCommand cmd = new SQLSelectCommand()
            {
                Table = RepositorySharesFields.Table,
                AllObjects = true
            };
            cmd.Where.Add(new KeyValuePair<String, SQLData>(
                                        RepositorySharesFields.ObjectId,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = entry.Id.ToString()
                                        }));
            using (DbDataReader reader = _engine.ExecuteReader(cmd))
            {
                // Clearing happens after the reader opens, so a failed query leaves the previous
                // shares in place.
                entry.Shares.Clear();

                while (reader.Read())
                {
                    Share share = new Share();
                    share.Id = Convert.ToInt32(reader[RepositorySharesFields.Id]);
                    share.ObjectId = Convert.ToInt32(reader[RepositorySharesFields.ObjectId]);
                    share.URL = reader[RepositorySharesFields.URL].ToString();
                    share.User = Convert.ToInt32(reader[RepositoryFields.User].ToString());

                    share.ModifiedDate = DateTime.ParseExact(reader[RepositoryFields.ModifiedDate].ToString(), Norrator.Log.Validation.DateTimeFormat_FileName, System.Globalization.CultureInfo.InvariantCulture);

                    share.Hits = Convert.ToInt32(reader[RepositorySharesFields.Hits].ToString());

                    entry.Shares.Add(share);
                }
            }
        }

        /// <summary>
        /// Get number of shares for entry id
        /// </summary>
        public Int32 GetRepositorySharesCount(Int32 id = -1)
        {
            // Returns the number of share rows whose ObjectId equals id. With the default id of
            // -1, it counts rows whose ObjectId is -1.
            Log.General.Detailed(String.Format("{0} {1} {2}",
                                        Language.Resource.Loading,
                                        Language.Resource.Share,
                                        id));

            SQLSelectCommand cmd = new SQLSelectCommand()
            {
                Table = RepositorySharesFields.Table,
                CountObjects = true
            };
            cmd.Where.Add(new KeyValuePair<String, SQLData>(
                                        RepositorySharesFields.ObjectId,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = id.ToString()
                                        }));
            // The count comes back through ExecuteScalarReturnInt, whose result is returned
            // unchanged, with no error handling here.
            return _engine.ExecuteScalarReturnInt(cmd);
        }

        /// <summary>
        /// Obtain entry properties from database.
        /// </summary>
        public void GetRepositoryProperties(ref ObjectSettings entry)
        {
            // Replaces entry.Properties with every property row whose ObjectId equals entry.Id,
            // copying Id, ObjectId, User, Name and Value.
            Log.General.Detailed(String.Format("{0} {1} {2}",
                                        Language.Resource.Loading,
                                        Language.Resource.Properties.ToLower(),
                                        entry.Id));

            SQLSelectCommand cmd = new SQLSelectCommand()
            {
                Table = RepositoryPropertiesFields.Table,
                AllObjects = true
            };
            cmd.Where.Add(new KeyValuePair<String, SQLData>(
                                        RepositoryPropertiesFields.ObjectId,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = entry.Id.ToString()
                                        }));
            using (DbDataReader reader = _engine.ExecuteReader(cmd))
            {
                // As with history and shares, the list is cleared only once the query has opened.
                entry.Properties.Clear();

                while (reader.Read())
                {
                    Property property = new Property();
                    property.Id = Convert.ToInt32(reader[RepositoryPropertiesFields.Id]);
                    property.ObjectId = Convert.ToInt32(reader[RepositoryPropertiesFields.ObjectId]);
                    property.User = Convert.ToInt32(reader[RepositoryFields.User].ToString());
                    property.Name = reader[RepositoryPropertiesFields.Name].ToString();
                    // Name and Value are kept as strings from ToString, with no conversion by
                    // type.
                    property.Value = reader[RepositoryPropertiesFields.Value].ToString();

                    entry.Properties.Add(property);
                }
            }
        }

        /// <summary>
        /// Save revision data into database.
        /// </summary>
        /// <returns>Error</returns>
        public String SaveRepositoryHistory(ref History revision)
        {
            // Inserts when revision.Id is -1, otherwise updates the row with that Id. It returns
            // an empty string on success or an error message.
            String Error = String.Empty;

            try
            {
                // Only -1 marks a new revision. Any other value, including 0, takes the update
                // path and needs an existing row.
                if (revision.Id == -1)
                {
                    // After an insert that affects exactly one row, the new key is fetched with a
                    // LastInsertedId select and written into revision.Id through the ref, so a
                    // second save of the same object updates instead of inserting again.
                    Log.General.Detailed(String.Format("{0} {1}",
                                                 Language.Resource.Saving,
                                                 Language.Resource.History.ToLower()));

                    // Insert
                    if (_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLInsertCommand()
                    {
                        // All four columns are written as text built with ToString. ModifiedDate
                        // uses the same format and culture that GetRepositoryHistory parses with.
                        Table = RepositoryHistoryFields.Table,
                        Columns = { new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.No,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = revision.No.ToString()
                                        })
                                        , new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.ObjectId,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = revision.ObjectId.ToString()
                                        })
                                        , new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = revision.User.ToString()
                                        })
                                        , new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.ModifiedDate,
                                        new SQLData()
                                        {
                                            DataType = DataType.Text,
                                            Value = revision.ModifiedDate.ToString(Norrator.Log.Validation.DateTimeFormat_FileName, System.Globalization.CultureInfo.InvariantCulture)
                                        })
                        }
                    } }).Equals(1))
                        revision.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand() { Table = RepositoryHistoryFields.Table, LastInsertedId = true });
                    else
                        Error = Language.Resource.SQL_InsertNotSuccessfully;
                }
                else
                {
                    // The update rewrites every column of the row matched on the
                    // RepositoryFields.Id column name, and requires exactly one affected row.
                    Log.General.Detailed(String.Format("{0} {1} {2}",
                                                 Language.Resource.Updating,
                                                 Language.Resource.History.ToLower(),
                                                 revision.Id));

                    // Update
                    if (_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLUpdateCommand()
                    {
                        // If no row has this Id, zero rows are affected and
                        // SQL_UpdateNotSuccessfully is returned.
                        Table = RepositoryHistoryFields.Table,
                        Columns = { new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.No,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = revision.No.ToString()
                                        })
                                        , new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.ObjectId,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = revision.ObjectId.ToString()
                                        })
                                        , new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.User,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = revision.User.ToString()
                                        })
                                        , new KeyValuePair<String, SQLData>(
                                        RepositoryHistoryFields.ModifiedDate,
                                        new SQLData()
                                        {
                                            DataType = DataType.Text,
                                            Value = revision.ModifiedDate.ToString(Norrator.Log.Validation.DateTimeFormat_FileName, System.Globalization.CultureInfo.InvariantCulture)
                                        })},
                        Where = { new KeyValuePair<String, SQLData>(
                                        RepositoryFields.Id,
                                        new SQLData()
                                        {
                                            DataType = DataType.Integer,
                                            Value = revision.Id.ToString()
                                        }) }
                    } }) != 1)
                        Error = Language.Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (Exception exc)
            {
                // Exceptions from either the insert or the update path are logged and returned as
                // the message text. In the insert path, revision.Id stays -1 if the exception is
                // thrown before the new key is read.
                Log.General.Error(exc.Message);
                Error = (exc.Message);
            }
            return Error;
        }
        #endregion Methods
    }
}
