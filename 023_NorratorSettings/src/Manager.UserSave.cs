/*
 * Reads, searches, verifies, saves, deletes and counts rows of the Users table through _engine.
 * The four read paths take only the ID column from each matching row and build the full
 * UserSettings through GetUser(id, -1), so what a loaded user holds depends on GetUser. The write
 * and delete methods report through a string that is empty on success and otherwise holds a
 * resource message or an exception message. Passwords pass through Password() both when written by
 * SaveUser and when compared by the verify methods, so a login matches only values stored through
 * that same transform. SaveUser may first call SaveGroup so that a new group has a real id before
 * the user row refers to it.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Norrator.Database;
using Norrator.Language;
using Norrator.Log;
using Norrator.Settings.Groups;
using Norrator.Settings.Users;

namespace Norrator.Settings
{
    public partial class Manager
    {
        #region USER(S)

        /// <summary>
        /// Matches users whose Groups column equals groupId; UserType.All leaves out the Type
        /// condition, and any other value adds an exact Type match. Each matching row costs one
        /// more GetUser call, so five matches mean six queries in all, and no match gives an empty
        /// list.
        /// </summary>
        public List<UserSettings> GetUsersInGroup(UserType type, int groupId)
        {
            General.Detailed(string.Format(Resource.Loading, Resource.Users, groupId, type));

            List<UserSettings> users = new List<UserSettings>();

            // Conditions are sent to the engine as name/value pairs, with integers written as
            // strings and DataType telling the engine how to treat them; these entries set no OR
            // flag, unlike the ones in SearchUsers.
            List<KeyValuePair<string, SQLData>> where = new List<KeyValuePair<string, SQLData>>();
            where.Add(new KeyValuePair<string, SQLData>("Groups", new SQLData() { DataType = DataType.Integer, Value = groupId.ToString() }));
            if (type != UserType.All)
                where.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));

            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand() { Table = "Users", AllObjects = true, Where = where }))
            {
                while (dr.Read())
                {
                    UserSettings user = new UserSettings();

                    #region ID
                    // Only ID is read from the row; every other column is loaded again by GetUser
                    // below.
                    user.Id = Convert.ToInt32(dr["ID"]);
                    #endregion

                    // The placeholder object created above is replaced by the one GetUser returns,
                    // so only its Id matters.
                    user = GetUser(user.Id, -1);

                    users.Add(user);
                }
            }

            return users;
        }

        public List<UserSettings> SearchUsers(string keyword)
        {
            General.Detailed(string.Format(Resource.Searching, Resource.Users, keyword));

            List<UserSettings> users = new List<UserSettings>();

            // The same keyword is matched with Like in five text columns, each flagged OR, so a
            // hit in any one column returns the user once per row.
            SQLSelectCommand select = new SQLSelectCommand() { Table = "Users", AllObjects = true, Where = { { "Username", new SQLData() { Value = keyword, DataType = DataType.Text, Like = true, OR = true } }, { "Name", new SQLData() { Value = keyword, DataType = DataType.Text, Like = true, OR = true } }, { "Description", new SQLData() { Value = keyword, DataType = DataType.Text, Like = true, OR = true } }, { "Email", new SQLData() { Value = keyword, DataType = DataType.Text, Like = true, OR = true } }, { "Homefolder", new SQLData() { Value = keyword, DataType = DataType.Text, Like = true, OR = true } } } };
            using (DbDataReader dr = _engine.ExecuteReader(select))
            {
                while (dr.Read())
                {
                    UserSettings user = new UserSettings();

                    #region ID
                    user.Id = Convert.ToInt32(dr["ID"]);
                    #endregion

                    user = GetUser(user.Id, -1);

                    users.Add(user);
                }
            }

            return users;
        }

        /// <summary>
        /// With admin set, only rows whose Type is Administrator match; otherwise any Type except
        /// Deleted matches. The method returns inside the loop, so only the first matching row is
        /// used, and null means no row matched.
        /// </summary>
        public UserSettings VerifyUser(string username, string password, bool admin = false)
        {
            General.Detailed(string.Format(Resource.Verifying, Resource.User.ToLower(), username));
            // Only the length of the password is logged, never its text.
            General.Debug(string.Format(" Password length of {0}", password.Length));

            List<KeyValuePair<string, SQLData>> where = new List<KeyValuePair<string, SQLData>>();
            where.Add(new KeyValuePair<string, SQLData>("Username", new SQLData() { DataType = DataType.Text, Value = username, ConvertToVarChar = true }));
            where.Add(new KeyValuePair<string, SQLData>("Password", new SQLData() { DataType = DataType.Text, Value = Password(password), ConvertToVarChar = true }));

            if (admin)
                where.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, Value = ((int)UserType.Administrator).ToString() }));
            else
                where.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, NotEqual = true, Value = ((int)UserType.Deleted).ToString() }));

            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand() { Table = "Users", AllObjects = true, Where = where }))
            {
                while (dr.Read())
                {
                    UserSettings user = new UserSettings();

                    #region ID
                    user.Id = Convert.ToInt32(dr["ID"]);
                    #endregion

                    user = GetUser(user.Id, -1);

                    return user;
                }
            }

            return null;
        }

        /// <summary>
        /// Checks the username and password against every user type except Deleted, then requires the given
        /// permission. It returns null both for a wrong login and for a missing permission.
        /// </summary>
        public UserSettings VerifyRegularUser(string username, string password, UserPermission permissionType)
        {
            General.Detailed(string.Format(Resource.Verifying, Resource.User.ToLower(), username, permissionType));
            General.Debug(string.Format(" Password length of {0}", password.Length));

            List<KeyValuePair<string, SQLData>> where = new List<KeyValuePair<string, SQLData>>();
            where.Add(new KeyValuePair<string, SQLData>("Username", new SQLData() { DataType = DataType.Text, Value = username, ConvertToVarChar = true }));
            where.Add(new KeyValuePair<string, SQLData>("Password", new SQLData() { DataType = DataType.Text, Value = Password(password), ConvertToVarChar = true }));
            where.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, NotEqual = true, Value = ((int)UserType.Deleted).ToString() }));

            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand() { Table = "Users", AllObjects = true, Where = where }))
            {
                while (dr.Read())
                {
                    UserSettings user = new UserSettings();

                    #region ID
                    user.Id = Convert.ToInt32(dr["ID"]);
                    #endregion

                    user = GetUser(user.Id, -1);

                    // Only the first row with these credentials is checked; if it lacks the
                    // permission, the method returns without trying any further matching rows.
                    if (!user.Permissions.Contains(permissionType))
                        return null;

                    return user;
                }
            }

            return null;
        }

        /// <summary>
        /// Inserts when user.Id is -1 or externalId is set, and otherwise updates the row with that
        /// Id. user is passed by ref, so a new Id and a newly saved group are written back to the
        /// caller's object. modifiedUserame set to false skips the duplicate-username check.
        /// </summary>
        public string SaveUser(ref UserSettings user, bool modifiedUserame = true, bool externalId = false)
        {
            string returnValue = string.Empty;

            try
            {
                if (modifiedUserame)
                {
                    // Holds the ID of the row being examined.
                    int ex = 0;

                    using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand() { Table = "Users", AllObjects = true, Where = { { "Username", new SQLData() { DataType = DataType.Text, Value = user.Username, ConvertToVarChar = true } } } }))
                    {
                        while (dr.Read())
                        {
                            #region ID
                            int id = Convert.ToInt32(dr["ID"]);
                            #endregion

                            ex = id;

                            // The engine's Username filter is checked again with exact C# string
                            // equality, so a row counts as a duplicate only if its stored text is
                            // identical to user.Username.
                            if (dr["Username"].ToString() != user.Username)
                                continue;

                            // Saving user 7 as "anna" while row 3 already holds "anna" returns the
                            // already-existing message; if the only match is row 7 itself, the
                            // save goes on. A new user with Id -1 fails on any exact match.
                            if (ex != user.Id)
                            {
                                returnValue = string.Format(Resource.Object_AlreadyExisting, Resource.Username.ToLower());
                                return returnValue;
                            }
                        }
                    }
                }

                // A group Id of -1 marks an unsaved group. It is saved first, through a local that
                // is assigned back, so the id that SaveGroup sets reaches user.Group before the
                // Groups column is written.
                if (user.Group.Id == -1)
                {
                    GroupSettings group = user.Group;
                    SaveGroup(ref group, true);
                    user.Group = group;
                }

                if (user.Id == -1 || externalId)
                {
                    General.Detailed(string.Format(Resource.Saving, Resource.User.ToLower()));

                    List<KeyValuePair<string, SQLData>> values = new List<KeyValuePair<string, SQLData>>();
                    values.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, Value = ((int)user.Type).ToString() }));
                    values.Add(new KeyValuePair<string, SQLData>("Groups", new SQLData() { DataType = DataType.Integer, Value = (user.Group.Id).ToString() }));
                    // The column is typed Integer but receives the text of a bool ("True" or
                    // "False"), and the engine is left to convert it.
                    values.Add(new KeyValuePair<string, SQLData>("Enabled", new SQLData() { DataType = DataType.Integer, Value = user.Status ? true.ToString() : false.ToString() }));
                    values.Add(new KeyValuePair<string, SQLData>("Username", new SQLData() { DataType = DataType.Text, Value = user.Username }));
                    values.Add(new KeyValuePair<string, SQLData>("Password", new SQLData() { DataType = DataType.Text, Value = Password(user.Password) }));
                    values.Add(new KeyValuePair<string, SQLData>("Name", new SQLData() { DataType = DataType.Text, Value = user.Name }));
                    values.Add(new KeyValuePair<string, SQLData>("Description", new SQLData() { DataType = DataType.Text, Value = user.Description }));
                    values.Add(new KeyValuePair<string, SQLData>("Email", new SQLData() { DataType = DataType.Text, Value = user.Email }));
                    values.Add(new KeyValuePair<string, SQLData>("HomeFolder", new SQLData() { DataType = DataType.Text, Value = user.HomeFolder }));
                    values.Add(new KeyValuePair<string, SQLData>("Workflows", new SQLData() { DataType = DataType.Text, Value = user.AllowedWorkflowsAsString }));
                    // A user with no OAuth object is stored with OAuthID -1.
                    values.Add(new KeyValuePair<string, SQLData>("OAuthID", new SQLData() { DataType = DataType.Integer, Value = (user.OAuth == null ? -1 : user.OAuth.Id).ToString() }));
                    values.Add(new KeyValuePair<string, SQLData>("Permissions", new SQLData() { DataType = DataType.Text, Value = user.PermissionsAsString }));
                    values.Add(new KeyValuePair<string, SQLData>("SubType", new SQLData() { DataType = DataType.Integer, Value = (user.SubType).ToString() }));
                    values.Add(new KeyValuePair<string, SQLData>("SID", new SQLData() { DataType = DataType.Integer, Value = (user.Sid).ToString() }));
                    // Only with externalId is the caller's Id written into the ID column;
                    // otherwise the database assigns it.
                    if (externalId)
                        values.Add(new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = user.Id.ToString() }));

                    int rr = _engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLInsertCommand() { Table = "Users", Columns = values } });

                    // After exactly one inserted row, the Id is read back with a LastInsertedId
                    // select and stored in the ref user; with externalId this replaces the
                    // supplied Id with the value the engine reports.
                    if (rr.Equals(1))
                        user.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand() { Table = "Users", LastInsertedId = true });
                    else
                        returnValue = Resource.SQL_InsertNotSuccessfully;
                }
                else
                {
                    General.Detailed(string.Format(Resource.Updating, Resource.User.ToLower(), user.Id));

                    // Every column is rewritten for the row whose ID equals user.Id, with the text
                    // values marked Parameterized. user.Password goes through Password() again
                    // here, so a later VerifyUser matches only if user.Password holds the
                    // untransformed password at this point.
                    int ru = _engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLUpdateCommand() { Table = "Users", Columns = { { "Type", new SQLData() { DataType = DataType.Integer, Value = ((int)user.Type).ToString() } }, { "Groups", new SQLData() { DataType = DataType.Integer, Value = (user.Group.Id).ToString() } }, { "Enabled", new SQLData() { DataType = DataType.Integer, Value = user.Status ? true.ToString() : false.ToString() } }, { "Username", new SQLData() { DataType = DataType.Text, Value = user.Username, Parameterized = true } }, { "Password", new SQLData() { DataType = DataType.Text, Value = Password(user.Password), Parameterized = true } }, { "Name", new SQLData() { DataType = DataType.Text, Value = user.Name, Parameterized = true } }, { "Description", new SQLData() { DataType = DataType.Text, Value = user.Description, Parameterized = true } }, { "Email", new SQLData() { DataType = DataType.Text, Value = user.Email, Parameterized = true } }, { "Homefolder", new SQLData() { DataType = DataType.Text, Value = user.HomeFolder, Parameterized = true } }, { "Workflows", new SQLData() { DataType = DataType.Text, Value = user.AllowedWorkflowsAsString, Parameterized = true } }, { "OAuthID", new SQLData() { DataType = DataType.Integer, Value = (user.OAuth == null ? -1 : user.OAuth.Id).ToString() } }, { "Permissions", new SQLData() { DataType = DataType.Text, Value = user.PermissionsAsString, Parameterized = true } }, { "SubType", new SQLData() { DataType = DataType.Integer, Value = (user.SubType).ToString() } }, { "SID", new SQLData() { DataType = DataType.Integer, Value = (user.Sid).ToString() } } }, Where = { { "ID", new SQLData() { DataType = DataType.Integer, Value = user.Id.ToString() } } } } });

                    // Zero affected rows, such as an Id that no longer exists, or more than one is
                    // reported as failure; nothing is undone here.
                    if (ru != 1)
                        returnValue = Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (Exception e)
            {
                // Exceptions are not rethrown: the message is logged and returned, so callers test
                // for a non-empty string instead of catching.
                General.Error(e.Message);
                returnValue = e.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Deletes the row whose ID equals user.Id; the result is empty only when exactly one row
        /// went, and a missing Id gives the delete-not-successful message.
        /// </summary>
        public string DeleteUser(UserSettings user)
        {
            General.Detailed(string.Format(Resource.Deleting, Resource.User.ToLower(), user.Id));

            string returnValue = string.Empty;

            try
            {
                int rr = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLDeleteCommand() { Table = "Users", Where = { { "ID", new SQLData() { DataType = DataType.Integer, Value = user.Id.ToString() } } } } }));

                if (rr.Equals(1))
                    returnValue = string.Empty;
                else
                    returnValue = Resource.SQL_DeleteNotSuccessfully;
            }
            catch (Exception e)
            {
                General.Error(e.Message);
                returnValue = e.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Removes every user of the group except those whose Type is Administrator.
        /// </summary>
        public string DeleteAllUsersFromGroup(int id)
        {
            General.Detailed(string.Format(Resource.Deleting, Resource.Users.ToLower(), Resource.Group.ToLower(), id));

            string returnValue = string.Empty;

            try
            {
                int rr = Convert.ToInt32(
                    _engine.ExecuteNonQuery(new List<SQLCommand>()
                    {
                        new SQLDeleteCommand()
                        {
                            Table = "Users",
                            Where =
                            {
                                {"Groups", new SQLData() {DataType = DataType.Integer, Value = id.ToString()}},
                                {"Type", new SQLData() {DataType = DataType.Integer, Value = ((int) UserType.Administrator).ToString(), NotEqual = true}}
                            }
                        }
                    }));

                // Any positive count is success, so a group that is empty or holds only
                // administrators reports the delete-not-successful message even though nothing
                // failed.
                if (rr > 0)
                    returnValue = string.Empty;
                else
                    returnValue = Resource.SQL_DeleteNotSuccessfully;
            }
            catch (Exception e)
            {
                General.Error(e.Message);
                returnValue = e.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// UserType.All counts every type, Deleted included; any other value counts only that type.
        /// </summary>
        public int CountUsersInGroup(int id, UserType type = UserType.All)
        {
            General.Detailed(string.Format(Resource.Checking, Resource.Users.ToLower(), Resource.Group.ToLower(), id));

            int res = 0;

            try
            {
                List<KeyValuePair<string, SQLData>> where = new List<KeyValuePair<string, SQLData>>();
                where.Add(new KeyValuePair<string, SQLData>("Groups", new SQLData() { DataType = DataType.Integer, Value = id.ToString() }));
                if (type != UserType.All)
                    where.Add(new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));

                // A CountObjects select returns the number of matching rows as a scalar.
                res = _engine.ExecuteScalarReturnInt(new SQLSelectCommand() { Table = "Users", CountObjects = true, Where = where });
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and res stays 0, so a 0 result cannot tell
                // an empty group apart from a failed query.
                General.Error(ex.Message);
            }

            return res;
        }
        #endregion
    }
}
