/*
 * Stores and searches repository data through the shared _engine: shares and properties attached
 * to an object, a keyword search over attributes and properties, and the single indexing settings
 * row. The three save methods return an empty string on success. On failure they return a
 * localized message, or the text of any exception, which they also log. The share and property
 * saves can first reject a value that another row of the same object already uses. They then
 * insert when the record's Id is -1 and write the new key back through the ref parameter;
 * otherwise they update the row whose OId matches.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

using Norrator.Database;
using Norrator.Language;
using Norrator.Settings.Repository;

namespace Norrator.Settings
{
    public partial class Manager
    {
        #region Public Methods
        /// <summary>
        /// Callers test the result against string.Empty and never receive an exception from here;
        /// after a successful insert share.Id holds the new key. Pass modifiedURL as false to skip
        /// the uniqueness query when the URL has not changed.
        /// </summary>
        public string SaveRepositoryShare(ref Share share, bool modifiedURL = true)
        {
            string result = string.Empty;

            try
            {
                // The duplicate check runs before any write, so a rejected URL leaves the table
                // untouched and share.Id unchanged.
                if (modifiedURL)
                {
                    DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
                    {
                        Table = "Shares",
                        AllObjects = true,
                        Where = {
                                    new KeyValuePair<string, SQLData>( "URL", new SQLData() { DataType = DataType.Text, Value = share.URL, ConvertToVarChar = true } ),
                                    new KeyValuePair<string, SQLData>( "ObjectId", new SQLData() { DataType = DataType.Integer, Value = share.ObjectId.ToString() } )
                                   }
                    });
                    try
                    {
                        while (dr.Read())
                        {
                            int id = Convert.ToInt32(dr["OId"]);

                            // String == is an ordinal, case-sensitive comparison, so a returned
                            // row counts as a duplicate only if its URL matches exactly. Skipping
                            // the row whose OId equals share.Id lets a share be saved again under
                            // its own URL without rejecting itself.
                            if (dr["URL"].ToString() == share.URL && id != share.Id)
                            {
                                // Returning from inside the try still runs the finally below, so
                                // the reader is disposed on this early exit too.
                                return string.Format(Resource.Object_AlreadyExisting, Resource.URL.ToLower());
                            }
                        }
                    }
                    finally
                    {
                        if (dr != null)
                        {
                            dr.Dispose();
                        }
                    }
                }

                // An Id of -1 marks a share that has not been stored yet; any other value is taken
                // as the OId of an existing row.
                if (share.Id == -1)
                {
                    Log.General.Detailed(string.Format("{0} {1}", Resource.Saving, Resource.Share.ToLower()));

                    // ModifiedDate is written with the invariant culture in the DateTimeFormat_FileName format the readers parse,
                    // for example 2:05 pm on 3 March 2014 becomes "20140303140500". The
                    // stored text then does not depend on the server's regional settings.
                    int rowsAffected = _engine.ExecuteNonQuery(new List<SQLCommand>
                    {
                        new SQLInsertCommand
                        {
                            Table = "Shares",
                            Columns =
                            {
                                new KeyValuePair<string, SQLData>( "ObjectId", new SQLData() { DataType = DataType.Integer, Value = share.ObjectId.ToString() } ),
                                new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = share.User.ToString() } ),
                                new KeyValuePair<string, SQLData>( "ModifiedDate", new SQLData() { DataType = DataType.Text, Value = share.ModifiedDate.ToString(Norrator.Log.Validation.DateTimeFormat_FileName, CultureInfo.InvariantCulture) } ),
                                new KeyValuePair<string, SQLData>( "URL", new SQLData() { DataType = DataType.Text, Value = share.URL.ToString() } ),
                                new KeyValuePair<string, SQLData>( "Hits", new SQLData() { DataType = DataType.Integer, Value = share.Hits.ToString() } ),
                            },
                        }
                    });

                    // The key is read back only when exactly one row was inserted; if the insert
                    // affects a different number of rows, share.Id stays -1 and the caller gets
                    // the insert failure message.
                    if (rowsAffected.Equals(1))
                    {
                        // The query with LastInsertedId set supplies the value that becomes
                        // share.Id, and it is issued right after the insert.
                        share.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                        {
                            Table = "Shares",
                            LastInsertedId = true
                        });
                    }
                    else
                    {
                        result = Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    Log.General.Detailed(string.Format("{0} {1} {2}", Resource.Updating, Resource.History.ToLower(), share.Id));

                    // The update matches only on OId, so an Id that no longer exists affects 0
                    // rows and produces the update failure message rather than an exception.
                    int rowsAffected = _engine.ExecuteNonQuery(new List<SQLCommand>
                    {
                        new SQLUpdateCommand
                        {
                            Table = "Shares",
                            Columns =
                            {
                                new KeyValuePair<string, SQLData>( "ObjectId", new SQLData() { DataType = DataType.Integer, Value = share.ObjectId.ToString() } ),
                                new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = share.User.ToString() } ),
                                new KeyValuePair<string, SQLData>( "ModifiedDate", new SQLData() { DataType = DataType.Text, Value = share.ModifiedDate.ToString(Norrator.Log.Validation.DateTimeFormat_FileName, CultureInfo.InvariantCulture) } ),
                                new KeyValuePair<string, SQLData>( "URL", new SQLData() { DataType = DataType.Text, Value = share.URL.ToString() } ),
                                new KeyValuePair<string, SQLData>( "Hits", new SQLData() { DataType = DataType.Integer, Value = share.Hits.ToString() } )
                            },
                            Where =
                            {
                                new KeyValuePair<string, SQLData>( "OId", new SQLData() { DataType = DataType.Integer, Value = share.Id.ToString() } )
                            }
                        }
                    });

                    if (rowsAffected != 1)
                    {
                        result = Resource.SQL_UpdateNotSuccessfully;
                    }
                }
            }
            catch (Exception ex)
            {
                // Anything thrown above is caught here, including a null URL reaching ToString
                // during the insert or update, or a non-numeric OId in the duplicate query; the
                // message is both logged and returned.
                Log.General.Error(ex.Message);
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Mirrors SaveRepositoryShare but for the Properties table, with Name as the value that
        /// must be unique per ObjectId; property.Id receives the new key after a successful insert.
        /// </summary>
        public string SaveRepositoryProperty(ref Property property, bool modifiedName = true)
        {
            string result = string.Empty;
            try
            {
                // Passing modifiedName as false skips the lookup, which suits updates where the
                // name has not changed.
                if (modifiedName)
                {
                    DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
                    {
                        Table = "Properties",
                        AllObjects = true,
                        Where = {
                                    new KeyValuePair<string, SQLData>( "Name", new SQLData() { DataType = DataType.Text, Value = property.Name, ConvertToVarChar = true } ),
                                    new KeyValuePair<string, SQLData>( "ObjectId", new SQLData() { DataType = DataType.Integer, Value = property.ObjectId.ToString() } )
                                   }
                    });
                    try
                    {
                        while (dr.Read())
                        {
                            int id = Convert.ToInt32(dr["OId"]);

                            // As with shares, == compares ordinally and case-sensitively, and the
                            // property's own row is excluded by its Id.
                            if (dr["Name"].ToString() == property.Name && id != property.Id)
                            {
                                return string.Format(Resource.Object_AlreadyExisting, Resource.Name.ToLower());
                            }
                        }
                    }
                    finally
                    {
                        if (dr != null)
                        {
                            dr.Dispose();
                        }
                    }
                }

                // Name and Value are passed to SQLData without ToString here, unlike the share
                // URL.
                if (property.Id == -1)
                {
                    Log.General.Detailed(string.Format("{0} {1}", Resource.Saving, Resource.Property.ToLower()));

                    int rowsAffected = _engine.ExecuteNonQuery(new List<SQLCommand>
                    {
                        new SQLInsertCommand
                        {
                            Table = "Properties",
                            Columns =
                            {
                                new KeyValuePair<string, SQLData>( "ObjectId", new SQLData() { DataType = DataType.Integer, Value = property.ObjectId.ToString() } ),
                                new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = property.User.ToString() } ),
                                new KeyValuePair<string, SQLData>( "Name", new SQLData() { DataType = DataType.Text, Value = property.Name } ),
                                new KeyValuePair<string, SQLData>( "Value", new SQLData() { DataType = DataType.Text, Value = property.Value } )
                            },
                        }
                    });

                    // If exactly one row was not inserted, property.Id keeps -1 so a later call
                    // would attempt another insert.
                    if (rowsAffected.Equals(1))
                    {
                        property.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                        {
                            Table = "Properties",
                            LastInsertedId = true
                        });
                    }
                    else
                    {
                        result = Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    Log.General.Detailed(string.Format("{0} {1} {2}", Resource.Updating, Resource.History.ToLower(), property.Id));

                    int rowsAffected = _engine.ExecuteNonQuery(new List<SQLCommand>
                    {
                        new SQLUpdateCommand
                        {
                            Table = "Properties",
                            Columns =
                            {
                                new KeyValuePair<string, SQLData>( "ObjectId", new SQLData() { DataType = DataType.Integer, Value = property.ObjectId.ToString() } ),
                                new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = property.User.ToString() } ),
                                new KeyValuePair<string, SQLData>( "Name", new SQLData() { DataType = DataType.Text, Value = property.Name } ),
                                new KeyValuePair<string, SQLData>( "Value", new SQLData() { DataType = DataType.Text, Value = property.Value } ),
                            },
                            Where =
                            {
                                new KeyValuePair<string, SQLData>( "OId", new SQLData() { DataType = DataType.Integer, Value = property.Id.ToString() } )
                            }
                        }
                    });

                    // A count other than 1, including 0 when no row has this OId, produces the
                    // update failure message.
                    if (rowsAffected != 1)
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
        /// Returns the found objects in order: first one entry per matching attribute row, then one
        /// entry for each further object found only through its properties. Nothing is caught here,
        /// so database errors reach the caller after the open reader is disposed.
        /// </summary>
        public List<ObjectSettings> SearchRepositoryObjects(string keyword, int userId)
        {
            Log.General.Detailed(string.Format("{0} {1} with {2} from {3}", Resource.Searching, Resource.Entries, keyword, userId));

            var attributes = new List<ObjectSettings>();

            // Name, Value and Description are flagged as OR alternatives for a LIKE match on the
            // keyword. The conditions are joined without parentheses and AND binds before OR, so
            // the User condition, passed without the OR flag, follows each alternative.
            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Attributes",
                AllObjects = true,
                Where = {
                            new KeyValuePair<string, SQLData>( "Name", new SQLData() { DataType = DataType.Text, Value = keyword, Like = true, OR = true } ),
                            new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() } ),
                            new KeyValuePair<string, SQLData>( "Value", new SQLData() { DataType = DataType.Text, Value = keyword, Like = true, OR = true } ),
                            new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() } ),
                            new KeyValuePair<string, SQLData>( "Description", new SQLData() { DataType = DataType.Text, Value = keyword, Like = true, OR = true } ),
                            new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() } )
                        }
            }))
            {
                while (dr.Read())
                {
                    ObjectSettings obj = new ObjectSettings();
                    obj.Id = Convert.ToInt32(dr["OId"]);
                    // The OId of the attribute row is passed on; the list entry is whatever
                    // GetRepositoryObject returns for it, so the ObjectSettings built above only
                    // carries the id.
                    obj = GetRepositoryObject(obj.Id, -2, true);

                    // Attribute rows are not de-duplicated, so two matching attribute rows produce
                    // two entries.
                    attributes.Add(obj);
                }
            }


            // This second query passes the same User condition as the attribute query. The
            // conditions are joined without parentheses and AND binds before OR, so the User
            // condition follows each LIKE alternative.
            DbDataReader _RdrProperties = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Properties",
                AllObjects = true,
                Where = {
                            new KeyValuePair<string, SQLData>( "Name", new SQLData() { DataType = DataType.Text, Value = keyword, Like = true, OR = true } ),
                            new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() } ),
                            new KeyValuePair<string, SQLData>( "Value", new SQLData() { DataType = DataType.Text, Value = keyword, Like = true, OR = true } ),
                            new KeyValuePair<string, SQLData>( "User", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() } )
                        }
            });
            try
            {
                while (_RdrProperties.Read())
                {
                    ObjectSettings obj = new ObjectSettings();
                    obj.Id = Convert.ToInt32(_RdrProperties["ObjectId"]);

                    // FindIndex checks the Id of the entries already in the list, so an object is
                    // skipped if an entry with that Id is already present. For example, with two
                    // property rows for object 7 and an entry with Id 7 already in the list,
                    // neither row adds anything.
                    if (attributes.FindIndex(a => a.Id.Equals(obj.Id)) < 0)
                    {
                        Property attribute = new Property();
                        attribute.Id = Convert.ToInt32(_RdrProperties["OId"]);
                        attribute.Name = _RdrProperties["Name"].ToString();
                        attribute.Value = _RdrProperties["Value"].ToString();
                        attribute.ObjectId = obj.Id;

                        // The loaded object's property list is replaced by the single property
                        // that matched, so the entry shows why the object was found rather than
                        // all of its properties.
                        obj = GetRepositoryObject(obj.Id, -2, true);
                        obj.Properties.Clear();
                        obj.Properties.Add(attribute);

                        // Once this entry is in the list, later property rows whose ObjectId
                        // equals its Id are skipped by the FindIndex check, so such an object
                        // keeps only the first matching property.
                        attributes.Add(obj);
                    }
                }
            }
            finally
            {
                if (_RdrProperties != null)
                {
                    _RdrProperties.Dispose();
                }
            }

            return attributes;
        }

        /// <summary>
        /// Indexing settings live in a single row with OId 1. If no row exists, the newly
        /// constructed Indexing is returned with whatever defaults its constructor sets.
        /// SaveRepositoryIndexing inserts only when Id is -1. Conversion errors are not caught here
        /// and reach the caller after the reader is disposed.
        /// </summary>
        public Indexing GetRepositoryIndexing()
        {
            Log.General.Detailed(string.Format("{0} {1} {2}", Resource.Loading, Resource.Settings.ToLower(), Resource.Indexing));

            Indexing settings = new Indexing();
            DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Settings_Indexing",
                AllObjects = true,
                Where =
                {
                    new KeyValuePair<string, SQLData>( "OId", new SQLData() { DataType = DataType.Integer, Value = "1" } )
                }
            });

            try
            {
                // The loop copies each returned row; since the query filters on OId 1, normally
                // only one row is read, and if several came back the last would win.
                while (dr.Read())
                {
                    settings.Id = Convert.ToInt32(dr["OId"].ToString());
                    // Active is stored as the integer 1 or 0, written by SaveRepositoryIndexing,
                    // so only a value whose text is exactly "1" reads as true.
                    settings.Active = dr["Active"].ToString().Equals("1");
                    // Port goes through ToString before conversion, so a NULL column becomes an
                    // empty string and throws a FormatException.
                    settings.Port = Convert.ToInt32(dr["Port"].ToString());
                }
            }
            finally
            {
                if (dr != null)
                {
                    dr.Dispose();
                }
            }

            return settings;
        }

        /// <summary>
        /// On success settings.Id is 1 after an insert; any Id other than -1 leads to an update of
        /// row 1.
        /// </summary>
        public string SaveRepositoryIndexing(ref Indexing settings)
        {
            string result = string.Empty;
            try
            {
                // Unlike the share and property saves, there is no duplicate check: the key is
                // fixed, so the caller's Id alone decides between insert and update.
                if (settings.Id == -1)
                {
                    Log.General.Detailed(string.Format("{0} {1} {2}", Resource.Saving, Resource.Settings.ToLower(), Resource.Indexing));

                    int rowsAffected = _engine.ExecuteNonQuery(new List<SQLCommand>
                    { 
                        new SQLInsertCommand
                        {
                            Table = "Settings_Indexing",
                            Columns =
                            {
                                new KeyValuePair<string, SQLData>( "OId", new SQLData() { DataType = DataType.Integer, Value = "1" } ),
                                new KeyValuePair<string, SQLData>( "Active", new SQLData() { DataType = DataType.Integer, Value = settings.Active ? "1" : "0" } ),
                                new KeyValuePair<string, SQLData>( "Port", new SQLData() { DataType = DataType.Integer, Value = settings.Port.ToString() } ),
                            },
                        }
                    });

                    // The key was written explicitly as 1, so no last-inserted-id query is needed
                    // and Id is set directly.
                    if (rowsAffected.Equals(1))
                    {
                        settings.Id = 1;
                    }
                    else
                    {
                        result = Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    Log.General.Detailed(string.Format("{0} {1} {2}", Resource.Updating, Resource.Settings.ToLower(), Resource.Indexing));

                    // The update always targets OId 1 regardless of settings.Id, keeping the table
                    // to its single row; if that row is missing, 0 rows are affected.
                    int rowsAffected = _engine.ExecuteNonQuery(new List<SQLCommand>
                    {
                        new SQLUpdateCommand
                        {
                            Table = "Settings_Indexing",
                            Columns =
                            {
                                new KeyValuePair<string, SQLData>( "Active", new SQLData() { DataType = DataType.Integer, Value = settings.Active ? "1" : "0" } ),
                                new KeyValuePair<string, SQLData>("Port", new SQLData() { DataType = DataType.Integer, Value = settings.Port.ToString() } )
                            },
                            Where =
                            {
                                new KeyValuePair<string, SQLData>( "OId", new SQLData() { DataType = DataType.Integer, Value = "1" } )
                            }
                        }
                    });

                    // A count other than 1 is reported with the update failure message, and
                    // settings is left unchanged.
                    if (rowsAffected != 1)
                    {
                        result = Resource.SQL_UpdateNotSuccessfully;
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other save methods, the exception is logged and its message returned
                // instead of being rethrown.
                Log.General.Error(ex.Message);
                result = ex.Message;
            }

            return result;
        }
        #endregion
    }
}
