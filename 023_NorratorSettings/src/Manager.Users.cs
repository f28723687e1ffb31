/*
 * Stores and reads settings records through the shared `engine` query builder: synchronization
 * profiles, workflow templates and user accounts. Each call builds `SQLSelectCommand`, insert,
 * update or delete objects with column/value pairs and hands them to `engine`, then maps the
 * returned reader rows onto settings objects. List and lookup methods first read only row ids and
 * then call a per-id loader, so a single-user `GetUser` holds the full mapping of a user row.
 * Stored user passwords are unpacked by `DesDecrypt`, which reverses the layout that `DesEncrypt`
 * produces. Save and delete methods report failure as a message string rather than throwing, and
 * an empty string means success.
 */
using System;
using System.Collections.Generic;

using SelleNor_Framework;
using Norrator.Utility;
using Norrator.Settings.Users.SSO;
using Norrator.Database;

namespace Norrator.Settings
{
    using Log = Norrator.Log.General;
    using Language = Norrator.Language.Resource;
    using Workflow = Norrator.Settings.Workflows;
    using UserSettings = Norrator.Settings.Users.UserSettings;

    public partial class Manager
    {
        #region Synchronization profiles

        /// <summary>
        /// Save synchronization profile
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="modifiedName"></param>
        /// <returns></returns>
        public string SaveSynchronizationProfile(ref Profile profile, bool modifiedName = true)
        {
            // Declared outside the try block so the reader opened for the duplicate check can be
            // disposed by the using block further down.
            System.Data.Common.DbDataReader data = null;

            // Holds the id of each row read in the duplicate check, so a row with the same name
            // can be told apart from the profile being saved.
            int tmpId = 0;
            string modified = null;
            // Starts empty, and the method returns it unchanged when the save succeeds; each
            // failure path overwrites it with a message.
            string error = string.Empty;

            try
            {
                #region Dublicated name check

                // The name check only runs when the caller says the name may have changed, so an
                // update that keeps the same name skips the extra query.
                if (modifiedName)
                {
                    // Selects every profile row whose name column matches `profile.Name`,
                    // comparing it as a varchar value.
                    data = engine.ExecuteReader(new SQLSelectCommand()
                    {
                        Table = Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization],
                        Where = new List<KeyValuePair<string, SQLData>>()
                    {
                        new KeyValuePair<string, SQLData>(
                            Platform.Device.Protocol.Sso.Profiles.name,
                            new SQLData()
                            {
                                DataType = DataType.Text,
                                Value = profile.Name,
                                ConvertToVarChar = true
                            }
                        )
                    },
                        AllObjects = true
                    });

                    // Disposes the reader even when the loop returns early with the duplicate-name
                    // message.
                    using (data)
                    {
                        while (data.Read())
                        {
                            // Read before the comparison so the record being edited, which has its
                            // own id, is not reported as its own duplicate.
                            tmpId = Convert.ToInt32(data[Platform.Device.Protocol.Sso.Profiles.id]);

                            // Re-checks the name in C# with an exact, case-sensitive string
                            // comparison. For example, saving profile 5 named "Main" while row 7
                            // is also named "Main" gives a clash, but row 5 named "Main" does not.
                            if (data[Platform.Device.Protocol.Sso.Profiles.name].ToString() == profile.Name &&
                                tmpId != profile.Id)
                            {
                                // Builds the localized "already existing" message around the
                                // lower-cased word for name. Nothing has been written to the table
                                // at this point.
                                modified = string.Format(Language.Object_AlreadyExisting, Language.Name.ToLower());

                                return modified;
                            }
                        }
                    }
                }


                #endregion

                #region Synchronization profile settings

                // An Id of -1 marks a profile that has never been stored, so it is inserted; any
                // other Id is treated as an existing row to update.
                if (profile.Id == -1)
                {
                    Log.Detailed(string.Format("{0} {1}", Language.Saving, Language.Profile.ToLower()));

                    // Inserts all profile columns in one command. Booleans are stored as "1"/"0"
                    // integers, and permissions are turned into a string by
                    // `BinarySerialization.ObjectToString` with a parameterized value. The insert
                    // counts as successful only when exactly one row is reported as affected.
                    if (engine.ExecuteNonQuery(new List<SQLCommand>()
                    {
                        new SQLInsertCommand()
                        {
                            Table = Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization],
                            Columns =
                            {
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.status,
                                    new SQLData()
                                {
                                    DataType = DataType.Integer,
                                    Value = (profile.Status == true) ? "1" : "0"
                                }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.name,
                                    new SQLData()
                                {
                                    DataType = DataType.Text,
                                    Value = profile.Name
                                }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.type,
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = profile.Type.ToString()
                                    }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.server,
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = profile.Server
                                }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.domain,
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = profile.Domain
                                }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.user,
                                    new SQLData()
                                {
                                    DataType = DataType.Text,
                                    Value = profile.Username
                                }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.password,
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = profile.Password
                                }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.permissions,
                                    new SQLData()
                                {
                                    DataType = DataType.Text,
                                    Value = BinarySerialization.ObjectToString(profile.Permissions),
                                    Parameterized = true
                                }),
                                new KeyValuePair<string, SQLData>(
                                    Platform.Device.Protocol.Sso.Profiles.user_authentication,
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = (profile.UsernameAuthentication == true) ? "1" : "0"
                                })
                            }
                        }
                    }).Equals(1))
                    {
                        // Reads back the last inserted id for the profiles table and writes it
                        // into the caller's profile through the ref parameter, so later saves of
                        // the same object take the update branch.
                        profile.Id = engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                        {
                            Table = Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization],
                            LastInsertedId = true
                        });
                    }
                    else
                        error = Language.SQL_InsertNotSuccessfully;
                }
                else
                {
                    // The update path writes every column again, not only the changed ones, and
                    // selects the row by its id.
                    Log.Detailed(string.Format("{0} {1} [{2}]", Language.Updating, Language.Profile.ToLower(), profile.Id));

                    // Any affected-row count other than 1 is treated as a failure. This covers 0
                    // when no row has that id.
                    if (engine.ExecuteNonQuery(new List<SQLCommand>() {
                        new SQLUpdateCommand()
                        {
                        Table = Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization],
                        Columns =
                        {
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.status,
                                new SQLData()
                            {
                                DataType  = DataType.Integer,
                                Value = (profile.Status == true ? "1" : "0")
                            }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.name,
                                new SQLData()
                            {
                                DataType  = DataType.Text,
                                Value = profile.Name,
                                Parameterized = true
                            }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.type,
                                new SQLData()
                                {
                                    DataType  = DataType.Text,
                                    Value = profile.Type.ToString(),
                                    Parameterized = true
                                }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.server,
                                new SQLData()
                                {
                                    DataType  = DataType.Text,
                                    Value = profile.Server,
                                    Parameterized = true
                                }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.domain,
                                new SQLData()
                                {
                                    DataType  = DataType.Text,
                                    Value = profile.Domain,
                                    Parameterized = true
                                }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.user,
                                new SQLData()
                                {
                                    DataType  = DataType.Text,
                                    Value = profile.Username,
                                    Parameterized = true
                                }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.password,
                                new SQLData()
                                {
                                    DataType  = DataType.Text,
                                    Value = profile.Password,
                                    Parameterized = true
                                }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.permissions,
                                new SQLData()
                            {
                                DataType = DataType.Text,
                                Value = BinarySerialization.ObjectToString(profile.Permissions),
                                Parameterized = true
                            }),
                            new KeyValuePair<string,SQLData>(
                                Platform.Device.Protocol.Sso.Profiles.user_authentication,
                                new SQLData()
                                {
                                    DataType  = DataType.Integer,
                                    Value = (profile.UsernameAuthentication == true ? "1" : "0"),
                                })
                        },
                        Where = new List<KeyValuePair<string, SQLData>>()
                        {
                            new KeyValuePair<string,SQLData>
                            (
                                Platform.Device.Protocol.Sso.Profiles.id,
                                new SQLData()
                                {
                                    DataType  = DataType.Integer,
                                    Value = profile.Id.ToString()
                                }
                            )
                        }
                        }
                    }) != 1)
                    {
                        // Only the message is set here. No exception is raised, so callers must
                        // check the returned string.
                        error = Language.SQL_UpdateNotSuccessfully;
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Database or serialization exceptions are logged and returned as their message,
                // so the method never throws to the caller.
                Log.Error(e.Message);

                error = e.Message;
            }

            // An empty string means the insert or update succeeded, or that the duplicate check
            // found nothing and the write went through.
            return error;
        }
        /// <summary>
        /// Delete synchronization profile
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        public string DeleteSynchronizationProfile(Profile profile)
        {
            // Logs before the try block, so even a failed delete leaves a trace with the profile
            // id.
            Log.Detailed(string.Format("{0} {1} [{2}]", Language.Deleting, Language.Profile.ToLower(), profile.Id));

            string error = string.Empty;

            try
            {
                // Deletes by id alone. The result is converted to int and must be exactly 1, so
                // deleting an id that no longer exists returns the "delete not successful"
                // message.
                if (Convert.ToInt32(engine.ExecuteNonQuery(new List<SQLCommand>() {
                    new SQLDeleteCommand() {
                    Table = Platform.Device.Protocol.Sso.Profiles.schema[Platform.Device.Protocol.Sso.Profiles.synchronization],
                    Where = new List<KeyValuePair<string, SQLData>>()
                    {
                        new KeyValuePair<string,SQLData>(
                            Platform.Device.Protocol.Sso.Profiles.id,
                            new SQLData()
                            {
                                DataType  = DataType.Integer,
                                Value = profile.Id.ToString()
                            }
                        )
                    }
                }
                })).Equals(1))
                {
                    // Reassigns the already-empty success value, which leaves the return value
                    // empty on success.
                    error = string.Empty;
                }
                else
                    error = Language.SQL_DeleteNotSuccessfully;
            }
            catch (Exception e)
            {
                Log.Error(e.Message);

                error = e.Message;
            }

            return error;
        }
        #endregion

        #region Workflow template

        /// <summary>
        /// Get templates
        /// </summary>
        /// <returns></returns>
        public List<Workflow.WorkflowTemplate> GetTemplates()
        {
            // Loads every template by first collecting ids and then calling `GetTemplate` for each
            // one, which costs one extra query per row.
            Log.Detailed(String.Format("{0} {1}", Language.Loading, Language.Templates));

            List<Workflow.WorkflowTemplate> templates = new List<Workflow.WorkflowTemplate>();

            // Selects all rows of the templates table. Only the id column is used from this
            // reader.
            System.Data.Common.DbDataReader data = engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = Platform.Device.Workflow.templates,
                AllObjects = true
            });

            // A new template object is created per row only to carry the id; it is replaced by the
            // object that `GetTemplate` loads.
            while (data.Read())
            {
                Workflow.WorkflowTemplate template = new Workflow.WorkflowTemplate();
                template.Id = data[Platform.Device.Id].ToString();

                // If `GetTemplate` finds no row for the id, it returns null, and that null is
                // added to the list as it is.
                template = this.GetTemplate(template.Id);

                templates.Add(template);
            }

            // The reader is disposed only after the loop finishes.
            data.Dispose();

            return templates;
        }
        /// <summary>
        /// Get template
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Workflow.WorkflowTemplate GetTemplate(string id)
        {
            // Returns null when no row matches `id`. If several rows match, the fields of the last
            // row read win, because each row creates a fresh object.
            Log.Detailed(String.Format("{0} {1} [{2}]", Language.Loading, Language.Template.ToLower(), id));

            Workflow.WorkflowTemplate template = null;

            // Compares the id as text, so `id` must match the stored id's string form.
            System.Data.Common.DbDataReader data = engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = Platform.Device.Workflow.templates,
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>()
                    {
                        new KeyValuePair<string,SQLData>
                        (
                            Platform.Device.Id,
                            new SQLData()
                            {
                                DataType  = DataType.Text,
                                Value = id.ToString()
                            }
                        )
                    }
            });

            // Id, name and modules are copied as strings. The modules column is kept as raw text
            // and is not parsed here.
            while (data.Read())
            {
                template = new Workflow.WorkflowTemplate();
                template.Id = data[Platform.Device.Id].ToString();
                template.Name = data[Platform.Device.name].ToString();
                template.Modules = data[Platform.Device.Workflow.modules].ToString();
            }

            // Disposes the reader explicitly after reading, since no using block wraps it.
            data.Dispose();

            return template;
        }
        #endregion

        #region Users & Groups

        /// <summary>
        /// Reverses the layout made by `DesEncrypt`: a Base64 string wrapping a Triple DES
        /// ciphertext with a 28-character key block in its middle. Any exception, including a value
        /// that is not Base64 or is too short, is logged, and the method returns null. `GetUser`
        /// then falls back to the raw stored value.
        /// </summary>
        private string DesDecrypt(string encrypt)
        {
            string password = null;
            string key = string.Empty;

            try
            {
                // Trims the stored value and Base64-decodes it into the combined string of
                // ciphertext plus embedded key block.
                string decrypt = Base64.Base64ToString(encrypt.Trim());
                password = decrypt;

                // Finds where the 28-character key block starts, using integer arithmetic before
                // the rounding call. For example, a length of 68 gives (68-28)/2 = 20, and a
                // length of 69 also gives 20. When the inserted block is 28 characters, this
                // equals the insert position that `DesEncrypt` used, half the ciphertext length.
                int middle = Convert.ToInt32(Math.Round(Convert.ToDouble((password.Length - 28) / 2), 0, MidpointRounding.ToEven));

                // A combined string shorter than 28 characters makes this throw, and the catch
                // below turns that into a null result.
                key = password.Substring(middle, 28);

                // Removes the key block, which leaves only the ciphertext to decrypt.
                password = password.Replace(key, "");

                // The embedded block is itself Base64, and decoding it gives the unpermuted key
                // string from `DesEncrypt`.
                key = Base64.Base64ToString(key);

                string buildKey = string.Empty;

                // Builds the real key by picking characters in the order given by `letterMatrix`,
                // whose entries are 1-based positions, so each index is reduced by one. An index
                // beyond the decoded key's length throws and yields null.
                foreach (int i in this.letterMatrix)
                    buildKey += key.Substring(i - 1, 1);

                // Decrypts with the same Triple DES helper and the permuted key that `DesEncrypt`
                // used for encryption.
                password = SelleNor_Framework.Crypt.TripleDESUnicode.DecryptString(password, buildKey);
            }
            catch (Exception e)
            {
                Log.Error(e.Message);
                // Null signals failure to the caller, which keeps the stored text instead of a
                // decrypted password.
                password = null;
            }

            return password;
        }

        /// <summary>
        /// Encrypts a password into the layout that `DesDecrypt` expects. A 20-character key string
        /// is derived from an MD5 hash of the password itself, the password is encrypted with a
        /// permutation of that string, and the Base64 form of the unpermuted string is embedded in
        /// the middle of the ciphertext. Any exception is logged, and the method returns null.
        /// </summary>
        private string DesEncrypt(string decrypt)
        {
            string crypt = null;
            string key = null;

            try
            {
                SelleNor_Framework.Crypt.TripleDESUnicode des = new SelleNor_Framework.Crypt.TripleDESUnicode();

                // The key material comes from the plaintext. A fixed prefix is joined to the
                // password after the lowercase vowels a, e, i, o and u are swapped for other
                // characters, and that text is hashed with MD5 into a string.
                crypt = SelleNor_Framework.Crypt.MD5.CreateHashString(
                    string.Format("SelleNorCodeGroup_{0}", decrypt.Replace('a', '@').Replace('e', '&').Replace('i', '1').Replace('o', '0').Replace('u', 'v')));

                // Keeps the last 20 characters of the hash string by removing from the front. A
                // 32-character hash, for example, loses its first 12 characters.
                while (crypt.Length > 20)
                {
                    crypt = crypt.Remove(0, 1);
                }

                crypt.PadRight(20, '@');

                key = string.Empty;

                // Applies the same 1-based `letterMatrix` permutation that `DesDecrypt` uses, so
                // both sides derive the same encryption key from the same 20 characters.
                foreach (int i in this.letterMatrix)
                    key += crypt.Substring(i - 1, 1);

                // The unpermuted string is what gets embedded. `DesDecrypt` decodes it and then
                // permutes it again itself.
                string keyBytesEncoded = Base64.StringToBase64(crypt);

                // The plaintext variable is reused to hold the ciphertext from here on.
                decrypt = SelleNor_Framework.Crypt.TripleDESUnicode.EncryptString(decrypt, key);

                // The insert point is half the ciphertext length, using integer division. For
                // example, 40 characters gives 20 and 41 also gives 20.
                int middle = Convert.ToInt32(Math.Round(Convert.ToDouble(decrypt.Length / 2), 0, MidpointRounding.ToEven));

                // Places the encoded key block inside the ciphertext so both travel together in
                // one stored value.
                decrypt = decrypt.Insert(middle, keyBytesEncoded);

                // Base64-encodes the combined string once more, and that outer layer is what
                // `DesDecrypt` removes first.
                crypt = Base64.StringToBase64(decrypt);
            }
            catch (Exception e)
            {
                Log.Error(e.Message);
                // Null tells the caller that encryption failed, and the exception message has
                // already been logged.
                crypt = null;
            }

            return crypt;
        }

        /// <summary>
        /// Get user
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UserSettings GetUser(int id, int sid = -1)
        {
            // Loads one user by id. If nothing is found and `sid` is zero or greater, it retries
            // by the sid column. The user object is always returned, never null, so callers must
            // inspect `Id` to know whether a row was found.
            Log.Detailed(string.Format("{0} {1} [{2}]", Language.Loading, Language.User.ToLower(), id));

            // The object is created up front, so a missing row still returns an instance with its
            // initial values.
            UserSettings user = new UserSettings();

            // Selects all columns of rows whose id equals `id`. If several rows matched, the last
            // one read would overwrite the fields.
            System.Data.Common.DbDataReader data = engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = Platform.Device.Users.user,
                Where = new List<KeyValuePair<string, SQLData>>()
                {
                    new KeyValuePair<string,SQLData>
                    (
                        Platform.Device.Id,
                        new SQLData()
                        {
                            DataType  = DataType.Integer,
                            Value = id.ToString()
                        }
                    )
                },
                AllObjects = true
            });

            using (data)
            {
                while (data.Read())
                {
                    // Id and type are converted from the row. The integer type column is cast
                    // straight to the `UserType` enum.
                    user.Id = Convert.ToInt32(data[Platform.Device.Id]);
                    user.Type = (Users.UserType)Convert.ToInt32(data[Platform.Device.type]);
                    // Loads the full group through `GetGroup`, which costs one extra lookup per
                    // user row.
                    user.Group = this.GetGroup(Convert.ToInt32(data[Platform.Device.Users.group]));
                    // Status is true only when the column's text is exactly "1".
                    user.Status = data[Platform.Device.Users.status].ToString().Equals("1");

                    user.Username = data[Platform.Device.Users.username].ToString();

                    // The password column is first tried as a `DesDecrypt` value. If unpacking
                    // fails, the raw column text is kept as the password.
                    string tmp = this.DesDecrypt(data[Platform.Device.Users.password].ToString());

                    if (tmp != null)
                    {
                        user.Password = tmp;
                    }
                    else
                        user.Password = data[Platform.Device.Users.password].ToString();

                    user.Name = data[Platform.Device.name].ToString();
                    user.Description = data[Platform.Device.description].ToString();
                    user.Email = data[Platform.Device.Users.email].ToString();

                    user.HomeFolder = data[Platform.Device.Users.home_folder].ToString();

                    // Parse failures in the allowed-workflows text are swallowed, leaving that
                    // property at whatever the object already held.
                    try
                    {
                        user.AllowedWorkflowsFromString = data[Platform.Device.Workflow.allowed_workflows].ToString();
                    }
                    catch
                    {

                    }
                    // An OAuth profile is only loaded when the sso_profile_id column has text, so
                    // an empty or NULL column leaves `OAuth` untouched.
                    if (!string.IsNullOrEmpty(data[Platform.Device.Users.sso_profile_id].ToString()))
                    {
                        user.OAuth = this.GetOAuthProfile(Convert.ToInt32(data[Platform.Device.Users.sso_profile_id]));
                    }

                    // Permissions are parsed only when present, and a parse error is ignored in
                    // the same way as for allowed workflows.
                    if (!string.IsNullOrEmpty(data[Platform.Device.Users.permissions].ToString()))
                    {
                        try
                        {
                            user.PermissionsFromString = data[Platform.Device.Users.permissions].ToString();
                        }
                        catch
                        {

                        }
                    }

                    // Subtype and sid are copied only when the reader returns a non-null object
                    // for those columns.
                    if (data[Platform.Device.Users.subtype] != null)
                    {
                        user.SubType = Convert.ToInt32(data[Platform.Device.Users.subtype]);
                    }

                    if (data["sid"] != null)
                    {
                        user.Sid = Convert.ToInt32(data["sid"]);
                    }
                }
            }

            // The fallback runs only when the id lookup left `Id` at -1, which this check treats
            // as "not loaded", and a sid of zero or more was supplied. The default `sid` of -1
            // disables it.
            if(user.Id == -1 && sid > -1)
            {
                // Repeats the same row-to-object mapping as above, but selects on the literal
                // "sid" column instead of the id column.
                System.Data.Common.DbDataReader userData = engine.ExecuteReader(new SQLSelectCommand()
                {
                    Table = Platform.Device.Users.user,
                    Where = new List<KeyValuePair<string, SQLData>>()
                    {
                        new KeyValuePair<string,SQLData>
                        (
                            "sid",
                            new SQLData()
                            {
                                DataType  = DataType.Integer,
                                Value = sid.ToString()
                            }
                        )
                    },
                    AllObjects = true
                });

                using (userData)
                {
                    while (userData.Read())
                    {
                        user.Id = Convert.ToInt32(userData[Platform.Device.Id]);
                        user.Type = (Users.UserType)Convert.ToInt32(userData[Platform.Device.type]);
                        user.Group = this.GetGroup(Convert.ToInt32(userData[Platform.Device.Users.group]));
                        user.Status = userData[Platform.Device.Users.status].ToString().Equals("1");

                        user.Username = userData[Platform.Device.Users.username].ToString();

                        // The password is handled as in the id path: decrypted when possible,
                        // otherwise the stored text is used.
                        string tmp = this.DesDecrypt(userData[Platform.Device.Users.password].ToString());

                        if (tmp != null)
                        {
                            user.Password = tmp;
                        }
                        else
                            user.Password = userData[Platform.Device.Users.password].ToString();

                        user.Name = userData[Platform.Device.name].ToString();
                        user.Description = userData[Platform.Device.description].ToString();
                        user.Email = userData[Platform.Device.Users.email].ToString();

                        user.HomeFolder = userData[Platform.Device.Users.home_folder].ToString();

                        try
                        {
                            user.AllowedWorkflowsFromString = userData[Platform.Device.Workflow.allowed_workflows].ToString();
                        }
                        catch
                        {

                        }
                        if (!string.IsNullOrEmpty(userData[Platform.Device.Users.sso_profile_id].ToString()))
                        {
                            user.OAuth = this.GetOAuthProfile(Convert.ToInt32(userData[Platform.Device.Users.sso_profile_id]));
                        }

                        if (!string.IsNullOrEmpty(userData[Platform.Device.Users.permissions].ToString()))
                        {
                            try
                            {
                                user.PermissionsFromString = userData[Platform.Device.Users.permissions].ToString();
                            }
                            catch
                            {

                            }
                        }

                        if (userData[Platform.Device.Users.subtype] != null)
                        {
                            user.SubType = Convert.ToInt32(userData[Platform.Device.Users.subtype]);
                        }

                        if (userData["sid"] != null)
                        {
                            user.Sid = Convert.ToInt32(userData["sid"]);
                        }
                    }
                }
            }

            // The result may still have `Id` -1 when neither the id nor the sid matched any row.
            return user;
        }
        /// <summary>
        /// Get user
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public UserSettings GetUser(string username)
        {
            // Returns null when no row has this username, unlike `GetUser(int)`, which always
            // returns an object.
            Log.Detailed(string.Format("{0} {1} [{2}]", Language.Loading, Language.User.ToLower(), username));

            UserSettings user = null;

            // Matches the username as a varchar value and only needs each matched row's id.
            System.Data.Common.DbDataReader data = engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = Platform.Device.Users.user,
                Where = new List<KeyValuePair<string, SQLData>>()
                    {
                        new KeyValuePair<string,SQLData>
                        (
                            Platform.Device.Users.username,
                            new SQLData()
                            {
                                DataType  = DataType.Text,
                                Value = username,
                                ConvertToVarChar = true
                            }
                        )
                    },
                AllObjects = true
            });

            // Each matched row is reloaded in full through `GetUser(int)`. With duplicate
            // usernames, the user from the last row read is returned.
            while (data.Read())
            {
                user = new UserSettings();
                user.Id = Convert.ToInt32(data[Platform.Device.Id]);
                user = this.GetUser(user.Id);
            }

            data.Dispose();

            // Null if the reader produced no rows.
            return user;
        }

        /// <summary>
        /// Returns a count of the total number of users
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetUsersCount(Users.UserType type)
        {
            // Counts users with a single COUNT query instead of loading rows.
            Log.Detailed(string.Format("{0} {1} [{2}]", Language.Loading, Language.Users, type));

            System.Collections.Generic.List<KeyValuePair<string, Norrator.Database.SQLData>> conditional = new System.Collections.Generic.List<KeyValuePair<string, SQLData>>();

            // `UserType.All` adds no condition, so the count covers every row in the users table.
            if (type != Users.UserType.All)
            {
                conditional.Add(new KeyValuePair<string, Database.SQLData>(Platform.Device.type, new SQLData()
                {
                    DataType = DataType.Integer,
                    Value = ((int)type).ToString()
                }));
            }

            // Returns the scalar count as an int.
            return engine.ExecuteScalarReturnInt(new SQLSelectCommand()
            {
                Table = Platform.Device.Users.user,
                CountObjects = true,
                Where = conditional
            });
        }
        /// <summary>
        /// Returns a count of the total number of users
        /// </summary>
        /// <param name="subType"></param>
        /// <returns></returns>
        public int GetUsersCount(int subType)
        {
            // Counts users whose subtype bit flags include every bit in `subType`. Unlike the type
            // overload, this loads each matching user in full.
            Log.Detailed(string.Format("{0} {1}", Language.Loading, Language.Users));

            List<UserSettings> users = new List<UserSettings>();

            // Only rows with a subtype other than 0 are fetched, so users without subtype flags
            // are never counted.
            System.Data.Common.DbDataReader data = engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = Platform.Device.Users.user,
                AllObjects = true,
                Where = new System.Collections.Generic.List<KeyValuePair<string, SQLData>>()
                {
                    new KeyValuePair<string, SQLData>(Platform.Device.Users.subtype, new SQLData()
                    {
                        DataType = DataType.Integer,
                        NotEqual = true,
                        Value = "0"
                    })
                }
            });

            using (data)
            {
                // Each row's id is used to call `GetUser(int)`, which runs a full load including
                // the group and OAuth lookups.
                while (data.Read())
                {
                    UserSettings user = new UserSettings();
                    user.Id = Convert.ToInt32(data[Platform.Device.Id]);
                    user = this.GetUser(user.Id);

                    users.Add(user);
                }
            }

            int count = 0;

            // The flag test runs in memory after all users are loaded.
            foreach (UserSettings user in users)
            {
                // All requested bits must be set. For example, `subType` 2 counts a user with
                // SubType 6 (6 & 2 = 2) but not one with SubType 5 (5 & 2 = 0). A `subType` of 0
                // passes for every fetched user.
                if ((user.SubType & subType) == subType)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Returns list of users
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<UserSettings> GetUsers(Users.UserType type, bool exclude = false)
        {
            // Returns fully loaded users filtered by type. `exclude` flips the filter from "type
            // equals" to "type not equal".
            Log.Detailed(string.Format("{0} {1} [{2}]", Language.Loading, Language.Users, type));

            List<UserSettings> users = new List<UserSettings>();

            List<KeyValuePair<string, SQLData>> conditional = new List<KeyValuePair<string, SQLData>>();

            // With `UserType.All`, the filter list stays empty and every user is returned,
            // whatever `exclude` says.
            if (type != Users.UserType.All)
            {
                // With `exclude` true, every user except those of the given type is returned. For
                // example, excluding one type returns all the other types.
                if(exclude)
                {
                    conditional.Add(new KeyValuePair<string, Database.SQLData>(Platform.Device.type, new SQLData()
                    {
                        DataType = DataType.Integer,
                        Value = ((int)type).ToString(),
                        NotEqual = true
                    }));
                }
	            else
                {
                	conditional.Add(new KeyValuePair<string, Database.SQLData>(Platform.Device.type, new SQLData()
	                {
	                    DataType = DataType.Integer,
	                    Value = ((int)type).ToString()
	                }));
	            }
            }

            // Selects matching rows. Only the id column is read from them before each user is
            // reloaded by id.
            System.Data.Common.DbDataReader data = engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = Platform.Device.Users.user,
                AllObjects = true,
                Where = conditional
            });
            // The try/finally disposes the reader even if loading a user throws, and the exception
            // still reaches the caller.
            try
            {
                while (data.Read())
                {
                    UserSettings user = new UserSettings();
                    user.Id = Convert.ToInt32(data[Platform.Device.Id]);
                    user = this.GetUser(user.Id);

                    users.Add(user);
                }
            }
            finally
            {
                // The null check guards the dispose in case the reader was never created.
                if (data != null)
                    data.Dispose();
            }

            // An empty list means no users matched. Users are listed in the order the reader
            // returned the rows.
            return users;
        }


        #endregion
    }
}
