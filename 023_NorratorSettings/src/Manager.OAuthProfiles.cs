/*
 * Reads and writes OAuth profiles, a server map row, repository settings and repository user ids
 * through the engine returned by CurrentEngine. Each operation builds a select, insert, update or
 * delete command from column-to-SQLData pairs and runs it. Writes count exactly one affected row
 * as success and return an empty string then, or a localized or exception message otherwise. The
 * list and lookup reads only collect ids and then load each profile through GetOAuthProfile, so
 * turning the stored PIN back via VerifyPIN happens in one place, opposite EncryptPIN used when
 * saving.
 */
using Norrator.Settings.OAuth;
using Norrator.Settings.LoadBalancing;
using Norrator.Settings.Repository;
using Norrator.Database;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// Updates the server map row whose id equals map.Id and never inserts one, so a map with
        /// no stored row comes back as SQL_UpdateNotSuccessfully. Modules and Clusters are turned
        /// into text with BinarySerialization.ObjectToString and sent as parameters. Returns an
        /// empty string on success, otherwise the failure or exception message.
        /// </summary>
        public string SaveServerMap(ref ServerMap map)
        {
            string result = string.Empty;
            try
            {
                Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Updating, Language.Resource.ServerMap.ToLower(), 1));

                Engine _engine = CurrentEngine;

                // Active is written as Value_One or Value_Zero. Id appears only in the Where list,
                // so this update never changes a map's id.
                SQLUpdateCommand updateCommand = new SQLUpdateCommand()
                {
                    Table = Strings.tbl_name_ServerMap,
                    Columns =
                        {
                            new System.Collections.Generic.KeyValuePair<string, SQLData>(Strings.cln_name_active, new SQLData(){DataType=DataType.Integer, Value=map.Active? Strings.Value_One: Strings.Value_Zero})
                            , new System.Collections.Generic.KeyValuePair<string, SQLData>(Strings.cln_name_ip, new SQLData(){DataType=DataType.Text, Value=map.Ip})
                            , new System.Collections.Generic.KeyValuePair<string, SQLData>(Strings.cln_name_port, new SQLData(){DataType=DataType.Integer, Value=map.Port.ToString()})
                            , new System.Collections.Generic.KeyValuePair<string, SQLData>(Strings.cln_name_modules, new SQLData(){DataType=DataType.Text, Value=Utility.BinarySerialization.ObjectToString(map.Modules), Parameterized=true})
                            , new System.Collections.Generic.KeyValuePair<string, SQLData>(Strings.cln_name_clusters, new SQLData(){DataType=DataType.Text, Value=Utility.BinarySerialization.ObjectToString(map.Clusters), Parameterized=true})
                        },
                    Where =
                        {
                            new System.Collections.Generic.KeyValuePair<string, SQLData>(Strings.cln_name_id, new SQLData(){DataType=DataType.Integer, Value=map.Id.ToString()})
                        }
                };

                // Exactly one affected row counts as success. Zero rows (no row with this id) and
                // more than one row both give the update failure text.
                if (_engine.ExecuteNonQuery(new System.Collections.Generic.List<SQLCommand>() { updateCommand }) != 1)
                {
                    result = Language.Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (Exception e)
            {
                // Errors from serialization or the engine are logged and returned as the result
                // text rather than thrown, so callers must check for a non-empty string.
                Log.General.Error(e.Message);
                result = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Saves a profile. An Id of -1 means insert, after which profile.Id is set to the
        /// generated id, which is why the profile is passed by ref. Any other Id means update of
        /// that row. When modifiedProfile is true, another profile with the same username and type
        /// is refused first. The PIN is always stored as EncryptPIN(profile.Pin).
        /// </summary>
        public string SaveOAuthProfile(ref Profile profile, bool modifiedProfile = true)
        {
            DbDataReader _reader = null;
            string result = string.Empty;
            try
            {
                // User wants to modify an profile. We have to check whether the new
                // username is not already existing
                if (modifiedProfile)
                {
                    Manager.Engine _engine = CurrentEngine;
                    SQLSelectCommand selectCommand = new SQLSelectCommand()
                    {
                        Table = Strings.tbl_name_OAuthProfiles,
                        Where =
                        {
                            new KeyValuePair<string, SQLData>(Strings.cln_name_username, new SQLData(){DataType=DataType.Text, Value=profile.Username, ConvertToVarChar = true})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_type, new SQLData(){DataType=DataType.Text, Value=profile.Type, ConvertToVarChar = true})
                        },
                        AllObjects = true
                    };

                    // Selects every row with this username and type, so any row whose id differs
                    // from profile.Id is a clash.
                    _reader = _engine.ExecuteReader(selectCommand);

                    try
                    {
                        while (_reader.Read())
                        {
                            // The query filters on both username and type, so a row found here
                            // with a different id is another profile with the same username and
                            // the same type, and is treated as a conflict.
                            if (_reader[Strings.cln_name_username].ToString() == profile.Username && System.Convert.ToInt32(_reader[Strings.cln_name_id]) != profile.Id)
                            {
                                // Worked case: a stored row with id 5, username "a" and the same
                                // type clashes with a profile of id 7, or with a new one of id -1,
                                // but not with profile 5 itself, so re-saving an unchanged profile
                                // passes. Returning here still runs the finally below, so the
                                // reader is disposed.
                                return string.Format(Language.Resource.Object_AlreadyExisting, Language.Resource.Profile.ToLower());
                            }
                        }
                    }
                    finally
                    {
                        if (_reader != null)
                        {
                            _reader.Dispose();
                        }
                    }
                }

                // -1 marks a profile that was never saved. Outside the duplicate check, _engine
                // resolves to a Manager member, because the local of that name is scoped to the if
                // block above.
                if (profile.Id == -1)
                {
                    Log.General.Detailed(string.Format("{0} {1}.", Language.Resource.Saving, Language.Resource.Profile.ToLower()));

                    // Save the profile to the database.
                    if (_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLInsertCommand()
                    {
                        Table = Strings.tbl_name_OAuthProfiles,
                        Columns =
                        {
                            new KeyValuePair<string, SQLData>(Strings.cln_name_active, new SQLData(){DataType=DataType.Integer, Value=profile.Active? Strings.Value_One: Strings.Value_Zero})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_type, new SQLData(){DataType=DataType.Text, Value = profile.Type})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_name, new SQLData(){DataType=DataType.Text, Value = profile.Name})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_username, new SQLData(){DataType=DataType.Text, Value = profile.Username})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_pin, new SQLData(){DataType=DataType.Text, Value = EncryptPIN(profile.Pin) })
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_data, new SQLData(){DataType=DataType.Text, Value = profile.Data})
                        },
                    }
                    }).Equals(1))
                    {
                        // After a one-row insert, the new id is read back with a LastInsertedId
                        // select, so later saves of this profile update instead of inserting
                        // again. On any other row count, Id stays -1 and the insert failure text
                        // is returned.
                        profile.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                        {
                            Table = Strings.tbl_name_OAuthProfiles,
                            LastInsertedId = true,
                        });
                    }
                    else result = Language.Resource.SQL_InsertNotSuccessfully;
                }
                else
                {
                    Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Updating, Language.Resource.Profile.ToLower(), profile.Id));
                    // Rewrites every column except id for the row matching profile.Id. Zero
                    // affected rows, for an id with no row, gives the update failure text.
                    if (_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLUpdateCommand()
                    {
                        Table = Strings.tbl_name_OAuthProfiles,
                        Columns =
                        {
                            new KeyValuePair<string, SQLData>(Strings.cln_name_active, new SQLData(){DataType=DataType.Integer, Value=profile.Active? Strings.Value_One: Strings.Value_Zero})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_type, new SQLData(){DataType=DataType.Text, Value = profile.Type, Parameterized=true})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_name, new SQLData(){DataType=DataType.Text, Value = profile.Name, Parameterized=true})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_username, new SQLData(){DataType=DataType.Text, Value = profile.Username, Parameterized=true})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_pin, new SQLData(){DataType=DataType.Text, Value = EncryptPIN(profile.Pin), Parameterized=true})
                            , new KeyValuePair<string, SQLData>(Strings.cln_name_data, new SQLData(){DataType=DataType.Text, Value = profile.Data, Parameterized=true})
                        },
                        Where =
                        {
                            new KeyValuePair<string, SQLData>(Strings.cln_name_id, new SQLData(){DataType=DataType.Integer, Value=profile.Id.ToString()})
                        },
                    }
                    }) != 1)
                    {
                        result = Language.Resource.SQL_UpdateNotSuccessfully;
                    }
                }
            }
            catch (Exception e)
            {
                Log.General.Error(e.Message);
                // Errors from the duplicate check, EncryptPIN or the engine end here and are
                // returned as text, not thrown.
                result = e.Message;
            }
            return result;
        }
        /// <summary>
        /// Deletes by id only; the other fields of profile are ignored. One deleted row gives an
        /// empty string, zero rows (unknown id) gives SQL_DeleteNotSuccessfully, and an exception
        /// gives its message. profile.Id is read for logging before the try, so a null profile
        /// throws to the caller.
        /// </summary>
        public string DeleteOAuthProfile(Profile profile)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Deleting, Language.Resource.Profile.ToLower(), profile.Id));

            string result = string.Empty;
            try
            {
                Manager.Engine _engine = CurrentEngine;
                SQLDeleteCommand deleteProfileCommand = new SQLDeleteCommand()
                {
                    Table = Strings.tbl_name_OAuthProfiles,
                    Where =
                        {
                            new KeyValuePair<string, SQLData>(Strings.cln_name_id, new SQLData(){DataType=DataType.Integer, Value=profile.Id.ToString()})
                        },
                };

                result = System.Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { deleteProfileCommand })).Equals(1) ? string.Empty : Language.Resource.SQL_DeleteNotSuccessfully;
            }
            catch (Exception e)
            {
                Log.General.Error(e.Message);
                result = e.Message;
            }

            return result;
        }
        /// <summary>
        /// Loads one profile by id; the list and lookup methods call it for every id they find.
        /// When no row matches, the freshly built Profile is returned unchanged and never null, so
        /// a missing id cannot be detected with a null check. If several rows match, the last one
        /// read wins.
        /// </summary>
        public Profile GetOAuthProfile(int id)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Loading, Language.Resource.Profile.ToLower(), id));
            Profile profile = new Profile();
            Manager.Engine _engine = CurrentEngine;
            SQLSelectCommand selectCommand = new SQLSelectCommand()
            {
                Table = Strings.tbl_name_OAuthProfiles,
                Where =
                {
                    new KeyValuePair<string, SQLData>(Strings.cln_name_id, new SQLData(){DataType=DataType.Integer, Value=id.ToString()})
                },
                AllObjects = true
            };

            // The using block disposes the reader even when a conversion throws. This method has
            // no catch, so such errors reach its caller and, through the list and lookup methods,
            // their callers.
            using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
            {
                while (reader.Read())
                {
                    profile.Id = System.Convert.ToInt32(reader[Strings.cln_name_id]);
                    // Active is true only when the stored text equals Strings.Value_One, matching
                    // how the save methods write it.
                    profile.Active = reader[Strings.cln_name_active].ToString().Equals(Strings.Value_One);
                    profile.Type = reader[Strings.cln_name_type].ToString();
                    profile.Name = reader[Strings.cln_name_name].ToString();
                    profile.Username = reader[Strings.cln_name_username].ToString();

                    // A null result from VerifyPIN makes the raw stored column text the PIN; any
                    // other result is used as the PIN.
                    string plain = VerifyPIN(reader[Strings.cln_name_pin].ToString());
                    if (plain == null)
                    {
                        profile.Pin = reader[Strings.cln_name_pin].ToString();
                    }
                    else
                    {
                        profile.Pin = plain;
                    }

                    profile.Data = reader[Strings.cln_name_data].ToString();
                }
            }

            return profile;
        }
        /// <summary>
        /// Returns every stored profile, or an empty list for an empty table. Only the id is taken
        /// from each row, and the full profile is reloaded through GetOAuthProfile while this
        /// reader is still open. Three rows therefore cost four queries: this one plus one per row.
        /// </summary>
        public List<Profile> GetOAuthProfiles()
        {
            Log.General.Detailed(string.Format("{0} {1}.", Language.Resource.Loading, Language.Resource.Profiles));

            List<Profile> profiles = new List<Profile>();

            Manager.Engine _engine = CurrentEngine;
            SQLSelectCommand selectCommand = new SQLSelectCommand()
            {
                Table = Strings.tbl_name_OAuthProfiles,
                AllObjects = true
            };
            using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
            {
                while (reader.Read())
                {
                    // The blank Profile only carries the id into GetOAuthProfile and is replaced
                    // by its result.
                    Profile profile = new Profile();

                    profile.Id = System.Convert.ToInt32(reader[Strings.cln_name_id].ToString());

                    profile = this.GetOAuthProfile(profile.Id);

                    profiles.Add(profile);
                }
            }

            return profiles;
        }
        /// <summary>
        /// Finds profiles whose username matches the keyword under the Like and OR flags of the
        /// query builder. Each hit is reloaded through GetOAuthProfile as in GetOAuthProfiles. No
        /// hits give an empty list.
        /// </summary>
        public List<Profile> SearchOAuthProfiles(string keyword)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Searching, Language.Resource.Profiles, keyword));

            List<Profile> profiles = new List<Profile>();

            Manager.Engine _engine = CurrentEngine;
            SQLSelectCommand selectCommand = new SQLSelectCommand()
            {
                Table = Strings.tbl_name_OAuthProfiles,
                Where =
                {
                    new KeyValuePair<string, SQLData>(Strings.cln_name_username, new SQLData(){DataType=DataType.Text, Value=keyword, Like=true, OR=true})
                },
                AllObjects = true
            };

            using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
            {
                while (reader.Read())
                {
                    Profile profile = new Profile();

                    profile.Id = System.Convert.ToInt32(reader[Strings.cln_name_id]);

                    profile = this.GetOAuthProfile(profile.Id);

                    profiles.Add(profile);
                }
            }

            return profiles;
        }
        /// <summary>
        /// Filters on username only, not type. If profiles of several types share the username, the
        /// profile from the last row read is returned. Returns null when none match.
        /// </summary>
        public Profile GetOAuthProfileByUsername(string username)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Loading, Language.Resource.Profile.ToLower(), username));

            Profile profile = null;

            Manager.Engine _engine = CurrentEngine;
            SQLSelectCommand selectCommand = new SQLSelectCommand()
            {
                Table = Strings.tbl_name_OAuthProfiles,
                Where =
                {
                    new KeyValuePair<string, SQLData>(Strings.cln_name_username, new SQLData(){DataType=DataType.Text, Value=username, ConvertToVarChar=true})
                },
                AllObjects = true
            };

            using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
            {
                while (reader.Read())
                {
                    profile = new Profile();

                    profile.Id = System.Convert.ToInt32(reader[Strings.cln_name_id]);

                    profile = this.GetOAuthProfile(profile.Id);
                }
            }

            return profile;
        }
        /// <summary>
        /// Looks up a profile by the pair of type and username. SaveOAuthProfile blocks a second
        /// profile with the same username and type, so this pair is what identifies a profile. Returns
        /// null when nothing matches.
        /// </summary>
        public Profile GetUniqueOAuthProfile(string type, string username)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}@{3}.", Language.Resource.Loading, Language.Resource.Profile.ToLower()
                , type, username));

            Profile profile = null;

            Manager.Engine _engine = CurrentEngine;
            SQLSelectCommand selectCommand = new SQLSelectCommand()
            {
                Table = Strings.tbl_name_OAuthProfiles,
                Where =
                {
                    new KeyValuePair<string, SQLData>(Strings.cln_name_type, new SQLData(){DataType=DataType.Text, Value=type, ConvertToVarChar=true}),
                    new KeyValuePair<string, SQLData>(Strings.cln_name_username, new SQLData(){DataType=DataType.Text, Value=username, ConvertToVarChar=true}),
                },
                AllObjects = true
            };

            using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
            {
                // If more than one row matches, each one is loaded in turn and the last one read
                // is returned.
                while (reader.Read())
                {
                    profile = new Profile();

                    profile.Id = System.Convert.ToInt32(reader[Strings.cln_name_id]);

                    profile = this.GetOAuthProfile(profile.Id);
                }
            }

            return profile;
        }
        /// <summary>
        /// Returns the profile whose username and stored PIN match, or null. The given pin is run
        /// through EncryptPIN and compared with the stored column, so matching relies on EncryptPIN
        /// giving the same text for the same PIN that SaveOAuthProfile stored. Only the pin's
        /// length is logged, and a null pin throws at that log line before any query runs.
        /// </summary>
        public Profile VerifyOAuthProfile(string username, string pin)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Loading, Language.Resource.Profile.ToLower(), username));
            Log.General.Debug(string.Format("Verifying Profile for pin of length '{0}'.", pin.Length));

            Profile profile = null;

            Manager.Engine _engine = CurrentEngine;
            SQLSelectCommand selectCommand = new SQLSelectCommand()
            {
                Table = Strings.tbl_name_OAuthProfiles,
                Where =
                {
                    new KeyValuePair<string, SQLData>(Strings.cln_name_username, new SQLData(){DataType=DataType.Text, Value=username, ConvertToVarChar=true}),
                    new KeyValuePair<string, SQLData>(Strings.cln_name_pin, new SQLData(){DataType=DataType.Text, Value=EncryptPIN(pin), ConvertToVarChar=true}),
                },
                AllObjects = true
            };

            using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
            {
                while (reader.Read())
                {
                    profile = new Profile();

                    profile.Id = System.Convert.ToInt32(reader[Strings.cln_name_id]);

                    profile = this.GetOAuthProfile(profile.Id);
                }
            }

            return profile;
        }

        /// <summary>
        /// Reads the master password from the settings row with id 1. If that row is missing or the
        /// query throws, the error is only logged and a new Settings is returned with
        /// MasterPassword never set, so callers always get an object.
        /// </summary>
        public Repository.Settings GetRepositorySettings()
        {
            Log.General.Detailed(string.Format("{0} {1}.", Language.Resource.Loading, Language.Resource.Settings.ToLower()));

            Repository.Settings settings = new Repository.Settings();
            try
            {
                // CurrentEngine returns the shared engine (_engine) that the profile and server
                // map methods use too.
                Engine _engine = CurrentEngine;

                SQLSelectCommand selectCommand = new SQLSelectCommand()
                {
                    Table = Strings.tbl_name_repositorySettings,
                    Where =
                        {
                           new KeyValuePair<string, SQLData>(Strings.cln_name_id, new SQLData(){DataType=DataType.Integer, Value=Strings.Value_One})
                        },
                    AllObjects = true
                };
                using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
                {
                    while (reader.Read())
                    {
                        settings.MasterPassword = reader[Strings.cln_name_masterPassword].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                Log.General.Error(e.Message);
            }

            return settings;
        }


        /// <summary>
        /// Updates the master password in the settings row with id 1 and never inserts that row. If
        /// it does not exist, zero rows change and the update failure text is returned. An empty
        /// string means success.
        /// </summary>
        public string SaveRepositorySettings(Repository.Settings settings)
        {
            string result = string.Empty;
            Log.General.Detailed(string.Format("{0} {1}.", Language.Resource.Saving, Language.Resource.Settings.ToLower()));
            try
            {
                Engine _engine = CurrentEngine;

                SQLUpdateCommand updateCommand = new SQLUpdateCommand()
                {
                    Table = Strings.tbl_name_repositorySettings
                    , Columns =
                    {
                        new KeyValuePair<string, SQLData>(Strings.cln_name_masterPassword, new SQLData(){DataType=DataType.Text, Value=settings.MasterPassword })
                    },
                    Where =
                    {
                       new KeyValuePair<string, SQLData>(Strings.cln_name_id, new SQLData(){DataType=DataType.Integer, Value=Strings.Value_One})
                    }

                };

                if (_engine.ExecuteNonQuery(new List<SQLCommand>() { updateCommand }) != 1)
                {
                    result = Language.Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (Exception e)
            {
                Log.General.Error(e.Message);
                result = e.Message;
            }

            return result;
        }
        /// <summary>
        /// Collects the distinct idUser values of the users table and leaves out -1. If reading
        /// fails partway, the error is logged and the ids gathered so far are returned.
        /// </summary>
        public List<Int32> GetRepositoryUsers()
        {
            Log.General.Detailed(string.Format("{0} {1}.", Language.Resource.Loading, Language.Resource.Users.ToLower()));

            List<Int32> users = new List<Int32>();

            try
            {
                Manager.Engine _engine = CurrentEngine;
                SQLSelectCommand selectCommand = new SQLSelectCommand()
                {
                    Table = Strings.tbl_name_users,
                    Objects = { Strings.cln_name_idUser }
                    ,
                    Distinct = true
                };
                using (DbDataReader reader = _engine.ExecuteReader(selectCommand))
                {
                    while (reader.Read())
                    {
                        // Going through ToString means a DBNull column becomes an empty string,
                        // and Convert.ToInt32 throws on that. The throw is caught below.
                        Int32 idUser = System.Convert.ToInt32(reader[Strings.cln_name_idUser].ToString());
                        // Distinct already removes duplicates in the query. The Contains check
                        // guards the list again, and -1 is skipped whenever it appears.
                        if (!users.Contains(idUser) && idUser != -1) users.Add(idUser);
                    }
                }

            }

            catch (Exception e)
            {
                Log.General.Error(e.Message);
            }

            return users;
        }

        /// <summary>
        /// Returns the number of users rows whose idUser equals id, read as a scalar from a
        /// CountObjects select; 0 means no such row. Unlike the other reads here it has no
        /// try/catch, so database errors reach the caller.
        /// </summary>
        public Int32 IsRepositoryUserDisabled(Int32 id)
        {
            Log.General.Detailed(string.Format("{0} {1} {2}.", Language.Resource.Checking, Language.Resource.User.ToLower(), id));

            Manager.Engine _engine = CurrentEngine;
            SQLSelectCommand selectCommand = new SQLSelectCommand()
            {
                Table = Strings.tbl_name_users,
                Where =
                {
                    new KeyValuePair<string, SQLData>(Strings.cln_name_idUser
                    , new SQLData(){DataType=DataType.Integer, Value=id.ToString()})
                },
                CountObjects = true

            };
            return _engine.ExecuteScalarReturnInt(selectCommand);
        }
    }
}
