/*
 * Reads and writes free-form profiles, two licensing rows and one load-balancing server map by
 * building select, insert, update and delete command objects and running them through the shared
 * static engine. Write methods report their outcome as a string: empty means success, otherwise it
 * holds a localized failure text or the caught exception's message. Reads return a freshly built
 * object whose fields come from the last matching row, so a missing row yields an object left as
 * constructed. Profile lists are built by first reading ids, then loading each profile through the
 * single-profile loader, so row-to-object mapping lives in one method.
 */
using Norrator.Log;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// Static, so every Manager instance sends its queries through the same engine; each method
        /// below depends on it being assigned before the call.
        /// </summary>
        private static Engine _engine;

        public bool ThreadIsRunning;
        public int Progress;
        public string ProgressText;
        public string LastError;

        private int[] _values;

        /// <summary>
        /// Loads one profile by its id, mapping columns onto a new Profile; if no row matches, the
        /// returned object keeps its default values, so callers cannot tell a missing id from an
        /// empty profile by the return value alone.
        /// </summary>
        public FreeForm.Profile GetFreeFormProfile(int id)
        {
            General.Detailed(String.Format("{0} {1}: {2}", Language.Resource.Loading, Language.Resource.Profile.ToLower(), id));

            var result = new FreeForm.Profile();

            var sqlCommand = new SQLSelectCommand() { Table = "l9995__freeform_profiles", AllObjects = true };
            sqlCommand.Where.Add(new KeyValuePair<string, Database.SQLData>("id_profile", new Database.SQLData { DataType = Database.DataType.Integer, Value = id.ToString() }));

            using (var sqlReader = _engine.ExecuteReader(sqlCommand))
            {
                // The loop overwrites the same object on each row, so if several rows shared an id
                // the last one read would win.
                while (sqlReader.Read())
                {
                    result.Id = Convert.ToInt32(sqlReader["id_profile"]);
                    // The stored integer is cast straight to the enum, so an out-of-range number
                    // still produces a ProfileType value rather than an error.
                    result.Type = (FreeForm.ProfileType)Convert.ToInt32(sqlReader["type"]);
                    // Status is true only when the column's text is exactly "1"; any other value,
                    // including "0", reads as false.
                    result.Status = sqlReader["status"].ToString().Equals("1");
                    result.Name = sqlReader["name"].ToString();
                    result.Description = sqlReader["description"].ToString();
                    result.Confidence = Convert.ToInt32(sqlReader["confidence"].ToString());
                }
            }

            return result;
        }

        /// <summary>
        /// Returns all profiles, or with onlyActive only those whose status column equals 1; each
        /// id found costs one extra query through GetFreeFormProfile.
        /// </summary>
        public List<FreeForm.Profile> GetFreeFormProfiles(bool onlyActive = false)
        {
            General.Detailed(String.Format("{0} {1}", Language.Resource.Loading, Language.Resource.Profiles));

            var result = new List<FreeForm.Profile>();
            var keys = new List<KeyValuePair<string, Database.SQLData>>();

            // When onlyActive is false the Where list stays empty, so the select carries no status
            // condition.
            if (onlyActive)
            {
                keys.Add(new KeyValuePair<string, Database.SQLData>("status", new Database.SQLData { DataType = Database.DataType.Integer, Value = "1" }));
            }

            var sqlCommand = new SQLSelectCommand();
            sqlCommand.Table = "l9995__freeform_profiles";
            sqlCommand.AllObjects = true;
            sqlCommand.Where = keys;

            using (var sqlReader = _engine.ExecuteReader(sqlCommand))
            {
                while (sqlReader.Read())
                {
                    var data = new FreeForm.Profile();
                    data.Id = Convert.ToInt32(sqlReader["id_profile"]);
                    // The outer reader is still open while GetFreeFormProfile runs its own query,
                    // so this nesting relies on the engine allowing a second reader at the same
                    // time.
                    data = GetFreeFormProfile(data.Id);
                    result.Add(data);
                }
            }

            return result;
        }

        /// <summary>
        /// Matches the keyword against name and description with Like and OR set, and adds a type
        /// condition only when the keyword also names a ProfileType.
        /// </summary>
        public List<FreeForm.Profile> SearchFreeFormProfiles(string keyword)
        {
            General.Detailed(String.Format("{0} {1}: {2}", Language.Resource.Searching, Language.Resource.Profiles, keyword));

            var result = new List<FreeForm.Profile>();
            var keys = new List<KeyValuePair<string, Database.SQLData>>();
            keys.Add(new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR = true }));
            keys.Add(new KeyValuePair<string, Database.SQLData>("description", new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR = true }));

            FreeForm.ProfileType type;
            // Enum.TryParse with ignoreCase accepts a member name in any casing and also any
            // numeric string; for example "2" parses to (ProfileType)2 even when no member has
            // that value, so a numeric keyword always adds the type condition.
            if (Enum.TryParse(keyword, true, out type))
            {
                // The enum is stored as its integer, so the condition compares against that number
                // rather than the member's name.
                keys.Add(new KeyValuePair<string, Database.SQLData>("type", new Database.SQLData { DataType = Database.DataType.Integer, Value = ((int)type).ToString(), Like = true, OR = true }));
            }

            using (var sqlReader = _engine.ExecuteReader(new SQLSelectCommand { Table = "l9995__freeform_profiles", AllObjects = true, Where = keys }))
            {
                while (sqlReader.Read())
                {
                    var data = new FreeForm.Profile();
                    data.Id = Convert.ToInt32(sqlReader["id_profile"]);
                    data = GetFreeFormProfile(data.Id);
                    result.Add(data);
                }
            }

            return result;
        }

        /// <summary>
        /// Asks the engine for the last inserted id of the profiles table and converts the scalar
        /// to int.
        /// </summary>
        public int GetNewFreeFormProfileId()
        {
            return Convert.ToInt32(_engine.ExecuteScalar(new SQLSelectCommand { Table = "l9995__freeform_profiles", LastInsertedIdFromTable = true }));
        }

        /// <summary>
        /// The profile is passed by ref so that, after an insert, the new database id is written
        /// back into the caller's object.
        /// </summary>
        public string SaveFreeFormProfile(ref FreeForm.Profile profile, bool modifiedName = true)
        {
            var message = string.Empty;

            try
            {
                // Name uniqueness is only enforced when modifiedName is true; passing false skips
                // the check and lets a save proceed even if another profile already uses that
                // name.
                if (modifiedName)
                {
                    using (var reader = _engine.ExecuteReader(new SQLSelectCommand
                    {
                        Table = "l9995__freeform_profiles",
                        AllObjects = true,
                        Where = { new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.Text, Value = profile.Name, ConvertToVarChar = true }) }
                    }))
                    {
                        while (reader.Read())
                        {
                            var id = Convert.ToInt32(reader["id_profile"]);

                            // The C# == comparison is ordinal and case-sensitive, so a row
                            // returned by the database filter blocks the save only when its name
                            // matches exactly and belongs to a different id; the profile's own row
                            // never counts as a duplicate.
                            if (reader["name"].ToString() == profile.Name && id != profile.Id)
                            {
                                // Returning here leaves the database untouched and the profile's
                                // id unchanged.
                                return String.Format(Language.Resource.Object_AlreadyExisting, Language.Resource.Name.ToLower());
                            }
                        }
                    }
                }

                // The row count for profile.Id decides the branch: zero rows means insert, any
                // other count means update. A new profile whose id is 0 therefore takes the insert
                // path unless a row with id 0 exists.
                if (Convert.ToInt32(_engine.ExecuteScalar(new SQLSelectCommand { Table = "l9995__freeform_profiles", CountObjects = true, Where = { new KeyValuePair<string, Database.SQLData>("id_profile", new Database.SQLData { DataType = Database.DataType.Integer, Value = profile.Id.ToString() }) } })) == 0)
                {
                    //save it
                    General.Detailed(String.Format("{0} {1}", Language.Resource.Saving, Language.Resource.Profile.ToLower()));

                    // The insert lists no id_profile column, so the database assigns the id, which
                    // is read back afterwards.
                    var execute = _engine.ExecuteNonQuery(new List<SQLCommand>
                        {
                             new SQLInsertCommand
                            {
                                Table = "l9995__freeform_profiles",
                                Columns = {      
                                    new KeyValuePair<string, Database.SQLData>("type", new Database.SQLData { DataType = Database.DataType.Integer, Value = ((int)profile.Type).ToString() }),
                                    new KeyValuePair<string, Database.SQLData>("status", new Database.SQLData { DataType = Database.DataType.Integer, Value = profile.Status ? "1" : "0" }),
                                    new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.Text, Value = profile.Name }),
                                    new KeyValuePair<string, Database.SQLData>("description", new Database.SQLData { DataType = Database.DataType.Text, Value = profile.Description }),
                                    new KeyValuePair<string, Database.SQLData>("confidence", new Database.SQLData { DataType = Database.DataType.Integer, Value = profile.Confidence.ToString() }) }
                            }
                        });

                    //if everything is ok
                    if (execute == 1)
                    {
                        // Only after exactly one affected row is the generated id fetched and
                        // stored into the caller's profile.
                        profile.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand { Table = "l9995__freeform_profiles", LastInsertedId = true });
                    }
                    else
                    {
                        message = Language.Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    //update it
                    General.Detailed(String.Format("{0} {1}: {2}", Language.Resource.Updating, Language.Resource.Profile.ToLower(), profile.Id));

                    // Writes every editable column back for the row whose id matches; the name
                    // uniqueness check above has already run if requested.
                    var execute = _engine.ExecuteNonQuery(new List<SQLCommand>
                    {
                        new SQLUpdateCommand
                        {
                            Table = "l9995__freeform_profiles",
                            Columns = {      
                                new KeyValuePair<string, Database.SQLData>("type", new Database.SQLData { DataType = Database.DataType.Integer, Value = ((int)profile.Type).ToString() }),
                                new KeyValuePair<string, Database.SQLData>("status", new Database.SQLData { DataType = Database.DataType.Integer, Value = profile.Status ? "1" : "0" }),
                                new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.Text, Value = profile.Name }),
                                new KeyValuePair<string, Database.SQLData>("description", new Database.SQLData { DataType = Database.DataType.Text, Value = profile.Description }),
                                new KeyValuePair<string, Database.SQLData>("confidence", new Database.SQLData { DataType = Database.DataType.Integer, Value = profile.Confidence.ToString() }) 
                            },
                            Where = { new KeyValuePair<string, Database.SQLData>("id_profile", new Database.SQLData { DataType = Database.DataType.Integer, Value = profile.Id.ToString() }) }
                        } 
                    });

                    //if not adequate
                    if (execute != 1)
                    {
                        message = Language.Resource.SQL_UpdateNotSuccessfully;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step above are logged and their message returned, so callers
                // see a non-empty string instead of an exception.
                General.Error(ex.Message);
                message = ex.Message;
            }

            return message;
        }

        /// <summary>
        /// Deletes the row for profile.Id and reports success only when exactly one row was
        /// removed; an unknown id removes nothing and yields the delete-failure text.
        /// </summary>
        public string DeleteFreeFormProfile(FreeForm.Profile profile)
        {
            General.Detailed(String.Format("{0} {1}: {2}", Language.Resource.Deleting, Language.Resource.Profile.ToLower(), profile.Id));

            var result = string.Empty;

            try
            {
                result = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand> { new SQLDeleteCommand { Table = "l9995__freeform_profiles", Where = { new KeyValuePair<string, Database.SQLData>("id_profile", new Database.SQLData { DataType = Database.DataType.Integer, Value = profile.Id.ToString() }) } } })).Equals(1) ? string.Empty : Language.Resource.SQL_DeleteNotSuccessfully;
            }
            catch (Exception ex)
            {
                // The exception message becomes the return value, so a failure here still reaches
                // the caller as a non-empty string.
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Reads the two licensing rows keyed by name, "license" and "hydra_allowance", into Data
        /// and Allowance; each uses a separate query, and a missing row leaves that property as the
        /// new ApplicationData had it.
        /// </summary>
        public ApplicationData GetLicenseData()
        {
            General.Detailed(String.Format("{0} {1}", Language.Resource.Loading, Language.Resource.License.ToLower()));

            var result = new ApplicationData();

            //get license
            using (var sqlReader = _engine.ExecuteReader(new SQLSelectCommand { Table = "l9995__licensing", AllObjects = true, Where = { new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "license" }) } }))
            {
                while (sqlReader.Read())
                {
                    // With duplicate rows for the same name, the last one read is kept.
                    result.Data = sqlReader["value"].ToString();
                }
            }


            //get hydra allowance
            using (var sqlReader = _engine.ExecuteReader(new SQLSelectCommand { Table = "l9995__licensing", AllObjects = true, Where = { new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "hydra_allowance" }) } }))
            {
                while (sqlReader.Read())
                {
                    result.Allowance = sqlReader["value"].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Inserts the "license" row first and the "hydra_allowance" row only if the first insert
        /// affected exactly one row. The two inserts run as separate ExecuteNonQuery calls, so if
        /// the second fails this method does not undo the first row.
        /// </summary>
        public string SaveLicenseData(ApplicationData data)
        {
            var result = string.Empty;

            try
            {
                //save license
                General.Detailed(String.Format("{0} {1}", Language.Resource.Saving, Language.Resource.License.ToLower()));
                // The value column is marked Parameterized while the name key is marked
                // PrimaryKey; each row's timestamp uses DefaultDate instead of a value from data.
                if (_engine.ExecuteNonQuery(new List<SQLCommand> { new SQLInsertCommand { Table = "l9995__licensing", Columns = { 
                        new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "license", PrimaryKey = true }),
                        new KeyValuePair<string, Database.SQLData>("value", new Database.SQLData { DataType = Database.DataType.Text, Value = data.Data, Parameterized = true }),
                        new KeyValuePair<string, Database.SQLData>("description", new Database.SQLData { DataType = Database.DataType.Text, Value = string.Empty }),
                        new KeyValuePair<string, Database.SQLData>("timestamp", new Database.SQLData { DataType = Database.DataType.Datetime, DefaultDate = true }) }
                    } 
                }) == 1)
                {
                    //save hydra allowance
                    if (_engine.ExecuteNonQuery(new List<SQLCommand> { new SQLInsertCommand { Table = "l9995__licensing", Columns = { 
                            new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "hydra_allowance", PrimaryKey = true }),
                            new KeyValuePair<string, Database.SQLData>("value", new Database.SQLData { DataType = Database.DataType.Text, Value = data.Allowance, Parameterized = true }),
                            new KeyValuePair<string, Database.SQLData>("description", new Database.SQLData { DataType = Database.DataType.Text, Value = string.Empty }),
                            new KeyValuePair<string, Database.SQLData>("timestamp", new Database.SQLData { DataType = Database.DataType.Datetime, DefaultDate = true }) }
                        } 
                    }) != 1)
                    {
                        result = Language.Resource.SQL_UpdateNotSuccessfully;
                    }
                }
                else
                {
                    // Reached when the license insert did not affect exactly one row; the
                    // allowance insert is then never attempted.
                    result = Language.Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Updates the existing licensing rows by name. A null data.Data skips the license update
        /// but still lets the allowance update run.
        /// </summary>
        public string UpdateLicenseData(ApplicationData data)
        {
            var response = 0;
            var result = string.Empty;

            try
            {
                General.Detailed(String.Format("{0} {1}", Language.Resource.Updating, Language.Resource.License.ToLower()));

                //license
                response = data.Data != null ? _engine.ExecuteNonQuery(new List<SQLCommand> { new SQLUpdateCommand { Table = "l9995__licensing", Columns = { new KeyValuePair<string, Database.SQLData>("value", new Database.SQLData { DataType = Database.DataType.Text, Value = data.Data, Parameterized = true }) }, Where = { new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "license" }) } } }) : 1;

                //hydra allowance
                if (response == 1)
                {
                    // data.Allowance is not checked for null, so the allowance row is always
                    // written once the license step counts as successful.
                    response = _engine.ExecuteNonQuery(new List<SQLCommand> { new SQLUpdateCommand { Table = "l9995__licensing", Columns = { 
                    new KeyValuePair<string, Database.SQLData>("value", new Database.SQLData { DataType = Database.DataType.Text, Value = data.Allowance, Parameterized = true }) }, Where = { new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "hydra_allowance" }) } } });
                    // Exactly one updated row is required; zero means no "hydra_allowance" row
                    // existed to update.
                    if (response != 1)
                    {
                        result = Language.Resource.SQL_UpdateNotSuccessfully;
                    }
                }
                else
                {
                    result = Language.Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Removes the "license" row, then the "hydra_allowance" row only when the first delete
        /// removed exactly one row.
        /// </summary>
        public string DeleteLicenseData()
        {
            General.Detailed(String.Format("{0} {1}", Language.Resource.Deleting, Language.Resource.License.ToLower()));

            var result = string.Empty;

            try
            {
                result = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand> { new SQLDeleteCommand { Table = "l9995__licensing", Where = { new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "license" }) } } })).Equals(1) ? string.Empty : Language.Resource.SQL_DeleteNotSuccessfully;
                // An empty result means the first delete succeeded; otherwise the failure text is
                // returned and the allowance row is left in place.
                if (string.IsNullOrEmpty(result))
                {
                    result = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand> {
                            new SQLDeleteCommand { Table = "l9995__licensing", Where = { new KeyValuePair<string, Database.SQLData>("name", new Database.SQLData { DataType = Database.DataType.VarChar, Value = "hydra_allowance" }) } }})).Equals(1) ? 
                            string.Empty : Language.Resource.SQL_DeleteNotSuccessfully;
                }
            }
            catch (Exception ex)
            {
                General.Error(ex.Message);
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Loads the server map stored under id 1, the only id this method ever requests, which is
        /// why the log line prints the literal 1.
        /// </summary>
        public LoadBalancing.ServerMap GetServerMap()
        {
            General.Detailed(String.Format("{0} {1}: {2}", Language.Resource.Loading, Language.Resource.ServerMap.ToLower(), (int)1));

            var result = new LoadBalancing.ServerMap();

            var sqlCommand = new SQLSelectCommand() { Table = "l9995__server_maps", AllObjects = true };
            sqlCommand.Where.Add(new KeyValuePair<string, Database.SQLData>(Strings.cln_name_id, new Database.SQLData { DataType = Database.DataType.Integer, Value = "1" }));

            using (var sqlReader = _engine.ExecuteReader(sqlCommand))
            {
                while (sqlReader.Read())
                {
                    result.Id = Convert.ToInt32(sqlReader[Strings.cln_name_id]);
                    // Active is true only when the column's text is exactly "1".
                    result.Active = sqlReader["active"].ToString().Equals("1");                    
                    result.Ip = sqlReader["ip"].ToString();
                    result.Port = Convert.ToInt32(sqlReader["port"].ToString());
                    // Modules are stored as a serialized string and turned back into objects here;
                    // the direct cast throws if the stored object is not a List of ServerModule.
                    result.Modules = (List<LoadBalancing.ServerModule>)(Utility.BinarySerialization.StringToObject(sqlReader["modules"].ToString()));
                    // A null result is replaced with an empty list so callers can iterate Modules
                    // without a null check.
                    if (result.Modules == null)
                    {
                        result.Modules = new List<LoadBalancing.ServerModule>();
                    }
                    // Clusters are restored the same way as Modules, with the same cast
                    // requirement on the stored object.
                    result.Clusters = (List<LoadBalancing.ServerCluster>)(Utility.BinarySerialization.StringToObject(sqlReader["clusters"].ToString()));
                    if (result.Clusters == null)
                    {
                        // Same null-to-empty replacement as for Modules, so both lists are
                        // non-null whenever a row was read.
                        result.Clusters = new List<LoadBalancing.ServerCluster>();
                    }                    
                }
            }

            // If no row with id 1 exists, the loop never runs and the returned map's fields,
            // including both lists, stay as the ServerMap constructor left them.
            return result;
        }
    }
}
