/*
 * Stores workflow questions in the prj_wf_question table and reads single sign-on synchronization
 * profiles from the Users_SSO_Profiles table, all through the shared _engine. Every database call
 * is built as a command object (insert, delete or select) and handed to _engine, so the table and
 * column names written here must match the live schema. The three list and lookup methods first
 * select matching rows only to read their Id values, then call GetSynchronizationProfile once per
 * Id, which queries that row again and maps its columns. Only CreateWorkFlowQuestion catches
 * exceptions; the other methods pass engine, parsing and casting errors to their callers.
 */
using Norrator.Database;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Data.Common;
using Norrator.Log;
using Norrator.Settings.CaptureModules;
using System.Linq;

namespace Norrator.Settings
{
    /// <summary>
    /// The settings manager.
    /// </summary>
    public partial class Manager
    {
        /// <summary>
        /// Builds a single insert into prj_wf_question with one column entry per question property
        /// and sends it in a one-item command list. Booleans are written as "1" or "0", the Type
        /// enum as its integer value, DatetimeDefault, DatetimeMax and DatetimeMin through
        /// Convert.ToInt32, and the three custom datetime values as invariant-culture text so the
        /// stored form does not depend on the machine's locale. Free-text fields are marked
        /// Parameterized, while integer fields are written from their ToString output. Column names
        /// mix two naming styles (for example "OrderIndex" and "numeric_min"), and each must match
        /// the table exactly.
        /// </summary>
        public int CreateWorkFlowQuestion(QuestionSettings question)
        {
            // Log
            General.Detailed(String.Format("{0} {1}", Language.Resource.Creating, Language.Resource.Question.ToLower()));
            // Declare
            int result = 0;
            // Both the insert and the follow-up Id lookup run inside this try. When the insert
            // reports exactly one affected row, result is replaced by the last inserted Id of
            // prj_wf_question, so a successful call returns the new row's Id. Any other
            // affected-row count is returned unchanged; for example, 0 rows gives 0. Any exception
            // is logged by message and turns into -2, including one raised by a null question or
            // by String.Join on a null ItemListIds. If the insert succeeds but the Id select
            // throws, the row stays in the table even though -2 is returned.
            try
            {
                // Execute
                result = _engine.ExecuteNonQuery(
                    new List<SQLCommand>()
                    {
                        // Insert
                        new SQLInsertCommand()
                        {
                            // Table
                            Table = "prj_wf_question",
                            // Columns
                            Columns = new List<KeyValuePair<string, SQLData>>()
                            {
                                // Active
                                new KeyValuePair<string, SQLData>(
                                    "Active",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.Active ? "1" : "0",
                                    }
                                ),
                                // Default
                                new KeyValuePair<string, SQLData>(
                                    "Default",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.Default,
                                        Parameterized = true,
                                    }
                                ),
                                // Description
                                new KeyValuePair<string, SQLData>(
                                    "Description",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.Description,
                                        Parameterized = true,
                                    }
                                ),
                                // Example
                                new KeyValuePair<string, SQLData>(
                                    "Example",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.Example,
                                        Parameterized = true,
                                    }
                                ),
                                // OrderIndex
                                new KeyValuePair<string, SQLData>(
                                    "OrderIndex",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.OrderIndex.ToString(),
                                    }
                                ),
                                // Question
                                new KeyValuePair<string, SQLData>(
                                    "Question",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.Question,
                                        Parameterized = true,
                                    }
                                ),
                                // QuestionButton
                                new KeyValuePair<string, SQLData>(
                                    "question_button",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.QuestionButton,
                                        Parameterized = true,
                                    }
                                ),
                                // RegularExpression
                                new KeyValuePair<string, SQLData>(
                                    "RegularExpression",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.RegularExpression,
                                        Parameterized = true,
                                    }
                                ),
                                // Required
                                new KeyValuePair<string, SQLData>(
                                    "Required",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.Required ? "1" : "0",
                                    }
                                ),
                                // SizeMax
                                new KeyValuePair<string, SQLData>(
                                    "SizeMax",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.SizeMax.ToString(),
                                    }
                                ),
                                // SizeMin
                                new KeyValuePair<string, SQLData>(
                                    "SizeMin",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.SizeMin.ToString(),
                                    }
                                ),
                                // Type
                                new KeyValuePair<string, SQLData>(
                                    "Type",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = ((int)question.Type).ToString(),
                                    }
                                ),
                                // Variable
                                new KeyValuePair<string, SQLData>(
                                    "Variable",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.Variable,
                                        Parameterized = true,
                                    }
                                ),
                                // WorkflowId
                                new KeyValuePair<string, SQLData>(
                                    "WorkflowId",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.WorkflowId.ToString(),
                                    }
                                ),
                                // NumericDefault
                                new KeyValuePair<string, SQLData>(
                                    "numeric_default",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.NumericDefault.ToString(),
                                    }
                                ),
                                // NumericMin
                                new KeyValuePair<string, SQLData>(
                                    "numeric_min",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.NumericMin.ToString(),
                                    }
                                ),
                                // NumericMax
                                new KeyValuePair<string, SQLData>(
                                    "numeric_max",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.NumericMax.ToString(),
                                    }
                                ),
                                // NumericNoMaximum
                                new KeyValuePair<string, SQLData>(
                                    "numeric_nomax",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.NumericNoMaximum ? "1" : "0",
                                    }
                                ),
                                // NumericNoMinimum
                                new KeyValuePair<string, SQLData>(
                                    "numeric_nomin",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.NumericNoMinimum ? "1" : "0",
                                    }
                                ),
                                // NumericRegularExpression
                                new KeyValuePair<string, SQLData>(
                                    "numeric_regularexpression",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.NumericRegularExpression,
                                        Parameterized = true,
                                    }
                                ),
                                // ItemListId
                                new KeyValuePair<string, SQLData>(
                                    "ItemListId",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.ItemListId.ToString(),
                                    }
                                ),
                                // DatetimeBetween
                                new KeyValuePair<string, SQLData>(
                                    "datetime_between",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.DatetimeBetween ? "1" : "0",
                                    }
                                ),
                                // DatetimeDefault
                                new KeyValuePair<string, SQLData>(
                                    "datetime_default",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = Convert.ToInt32(question.DatetimeDefault).ToString(),
                                    }
                                ),
                                // DatetimeDefaultCustom
                                new KeyValuePair<string, SQLData>(
                                    "datetime_defaultcustom",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.DatetimeDefaultCustom.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "datetime_format",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.DatetimeFormat,
                                        Parameterized = true,
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "datetime_max",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = Convert.ToInt32(question.DatetimeMax).ToString(),
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "datetime_maxcustom",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.DatetimeMaxCustom.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "datetime_min",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = Convert.ToInt32(question.DatetimeMin).ToString(),
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "datetime_mincustom",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.DatetimeMinCustom.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "toggle_truevalue",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.ToggleTrueValue,
                                        Parameterized = true,
                                    }
                                ),
                                // ToggleFalseValue
                                new KeyValuePair<string, SQLData>(
                                    "toggle_falsevalue",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        Value = question.ToggleFalseValue,
                                        Parameterized = true,
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "toggle_default",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = question.ToggleDefaultValue ? "1" : "0",
                                    }
                                ),
                                new KeyValuePair<string, SQLData>(
                                    "ItemListIds",
                                    new SQLData()
                                    {
                                        DataType = DataType.Text,
                                        // Join the ItemListIds together using ";", the separator
                                        // GetWorkflowQuestion splits them on
                                        Value = String.Join(";", question.ItemListIds),
                                        Parameterized = true,
                                    }
                                ),
                            },
                        },
                    }
                );
                // Check
                if (result == 1)
                {
                    // Select
                    result = _engine.ExecuteScalarReturnInt(
                        new SQLSelectCommand()
                        {
                            // Table
                            Table = "prj_wf_question",
                            LastInsertedId = true,
                        }
                    );
                }
            }
            catch (Exception ex)
            {
                // Log
                General.Error(ex.Message);
                // Set
                result = -2;
            }
            // Return
            return result;
        }
        /// <summary>
        /// Removes a WorkFlow question from the database.
        /// </summary>
        /// <param name="id">The Id of the WorkFlow question to remove.</param>
        public bool RemoveWorkflowQuestion(int id)
        {
            // Log
            General.Detailed(String.Format("{0} {1} (#{2})", Language.Resource.Deleting, Language.Resource.Question.ToLower(), id));
            // Declare
            bool result = false;
            // Execute
            if (_engine.ExecuteNonQuery(
                new List<SQLCommand>()
                {
                    new SQLDeleteCommand()
                    {
                        // Table
                        Table = "prj_wf_question",
                        // Columns
                        Where = new List<KeyValuePair<string, SQLData>>()
                        {
                            // Id
                            new KeyValuePair<string, SQLData>(
                                "Id",
                                new SQLData()
                                {
                                    DataType = DataType.Integer,
                                    Value = id.ToString(),
                                }
                            ),
                        },
                    },
                }
            ) == 1)
            {
                // True only when the delete reports exactly one affected row, so an Id with no
                // matching row gives false. Nothing here catches exceptions, so engine failures
                // reach the caller instead of becoming false. The Id is written as its integer
                // text and is not marked Parameterized.
                result = true;
            }
            // Return
            return result;
        }
        /// <summary>
        /// Gets a Synchronization profile.
        /// </summary>
        /// <param name="id">The Id of the Synchronization profile to get.</param>
        /// <returns>The Synchronization profile.</returns>
        public Users.SSO.Profile GetSynchronizationProfile(int id)
        {
            // Log
            General.Detailed(String.Format("{0} {1} (#{2})", Language.Resource.Loading, Language.Resource.Profile.ToLower(), id));
            // Instantiate
            Users.SSO.Profile result = new Users.SSO.Profile();
            // Set
            using (DbDataReader reader = _engine.ExecuteReader(
                new SQLSelectCommand()
                {
                    // Table
                    Table = "Users_SSO_Profiles",
                    // AllObjects
                    AllObjects = true,
                    // Where
                    Where = new List<KeyValuePair<string, SQLData>>()
                            {
                                // Id
                                new KeyValuePair<string, SQLData>(
                                    "Id",
                                    new SQLData()
                                    {
                                        DataType = DataType.Integer,
                                        Value = id.ToString(),
                                    }
                                ),
                            },
                }
            ))
            {
                // Wait until data can be read
                while (reader.Read())
                {
                    // Set
                    result.Id = Convert.ToInt32(reader["Id"]);
                    // If no row has this Id, the loop never runs and the caller gets a new Profile
                    // with default field values, not null. If several rows matched, each one would
                    // overwrite the fields and the last row read would win. Status is true only
                    // when the column's text is exactly "1"; "0", an empty value or any other text
                    // gives false.
                    result.Status = reader["Status"].ToString().Equals("1");
                    // Name and the string fields below use ToString on the raw column value, so a
                    // database null arrives as an empty string rather than null.
                    result.Name = reader["Name"].ToString();
                    // Enum.Parse accepts either a member name or a numeric string matching an
                    // existing Type member, and is case-sensitive here. Text that matches neither
                    // throws, and the exception leaves this method uncaught after the using block
                    // disposes the reader.
                    result.Type = (Users.SSO.Type)Enum.Parse(typeof(Users.SSO.Type), reader["Type"].ToString());
                    // Server, Domain and Username are copied as stored text with no trimming or
                    // validation.
                    result.Server = reader["Server"].ToString();
                    result.Domain = reader["Domain"].ToString();
                    result.Username = reader["Username"].ToString();
                    // Password is copied exactly as it is stored in the column; no transformation
                    // is applied in this method.
                    result.Password = reader["Password"].ToString();
                    // Permissions is kept as a string column and turned back into an object by
                    // Utility.BinarySerialization.StringToObject, then cast to a list of
                    // Permissions. If the stored data holds an object of another type, the cast
                    // throws. When the conversion yields null, the check below swaps in an empty
                    // list so callers can always enumerate Permissions without a null test.
                    result.Permissions = (List<Users.SSO.Permissions>)Utility.BinarySerialization.StringToObject(reader["Permissions"].ToString());
                    // Check
                    if (result.Permissions == null)
                    {
                        // Set
                        result.Permissions = new List<Users.SSO.Permissions>();
                    }
                    // Follows the same "1"-only rule as Status, so anything other than exactly "1"
                    // leaves UsernameAuthentication false.
                    result.UsernameAuthentication = reader["UsernameAuthentication"].ToString().Equals("1");
                }
            }
            // Return
            return result;
        }
        /// <summary>
        /// Gets Synchronization profiles.
        /// </summary>
        /// <param name="type">The type of Synchronization profiles to get.</param>
        /// <returns>The Synchronization profiles.</returns>
        public List<Users.SSO.Profile> GetSynchronizationProfiles(Users.SSO.Type type)
        {
            // Log
            General.Detailed(String.Format("{0} {1} ({2})", Language.Resource.Loading, Language.Resource.Profiles, type));
            // Declare
            DbDataReader reader;
            // Starts empty and is returned as is when no row matches, so callers get an empty
            // list, never null.
            List<Users.SSO.Profile> results = new List<Users.SSO.Profile>();
            // Reused for every row. Each instance created with only an Id is discarded as soon as
            // GetSynchronizationProfile returns the fully loaded profile for that Id.
            Users.SSO.Profile result;
            // Stays empty for Type.All, which makes the select unfiltered and returns every
            // profile. For any other type, a single condition compares the Type column with
            // type.ToString(), the enum member's name. Rows therefore match only when their Type
            // text equals that name exactly, which is the same form GetSynchronizationProfile
            // parses back with Enum.Parse. The value is not marked Parameterized.
            List<KeyValuePair<string, SQLData>> where = new List<KeyValuePair<string, SQLData>>();
            // Check
            if (type != Users.SSO.Type.All)
            {
                // Add
                where.Add(
                    // Type
                    new KeyValuePair<string, SQLData>(
                        "Type",
                        new SQLData()
                        {
                            DataType = DataType.Text,
                            Value = type.ToString(),
                        }
                    )
                );
            }
            // Open
            reader = _engine.ExecuteReader(
                new SQLSelectCommand()
                {
                    // Table
                    Table = "Users_SSO_Profiles",
                    // AllObjects
                    AllObjects = true,
                    // Where
                    Where = where,
                }
            );
            // The reader is opened outside the using statement and disposed by it. While it is
            // still open, each row triggers GetSynchronizationProfile, which runs its own
            // ExecuteReader, so the engine has to allow a second reader alongside this one. For N
            // matching rows this costs N + 1 queries, and profiles are added in the order the
            // outer reader returns them.
            using (reader)
            {
                // Iterate
                while (reader.Read())
                {
                    // Instantiate
                    result = new Users.SSO.Profile();
                    // Set
                    result.Id = Convert.ToInt32(reader["Id"]);
                    // Instantiate
                    result = this.GetSynchronizationProfile(result.Id);
                    // Add
                    results.Add(result);
                }
            }
            // Return
            return results;
        }
        /// <summary>
        /// Searches Synchronization profiles.
        /// </summary>
        /// <param name="keyword">The keyword to search for.</param>
        /// <returns>The search results.</returns>
        public List<Users.SSO.Profile> SearchSynchronizationProfiles(string keyword)
        {
            // Log
            General.Detailed(String.Format("{0} {1} ({2})", Language.Resource.Searching, Language.Resource.Profiles, keyword));
            // Declare
            List<Users.SSO.Profile> results = new List<Users.SSO.Profile>();
            // Select
            using (DbDataReader reader = _engine.ExecuteReader(
                new SQLSelectCommand()
                {
                    // Table
                    Table = "Users_SSO_Profiles",
                    // AllObjects
                    AllObjects = true,
                    // Where
                    Where = new List<KeyValuePair<string, SQLData>>()
                    {
                         // Name
                        new KeyValuePair<string, SQLData>(
                            "Name",
                            new SQLData()
                            {
                                DataType = DataType.Text,
                                Value = keyword,
                                Like = true,
                                OR = true,
                                Parameterized = true,
                            }
                        ),
                        // Type
                        new KeyValuePair<string, SQLData>(
                            "Type",
                            new SQLData()
                            {
                                DataType = DataType.Text,
                                Value = keyword,
                                Like = true,
                                OR = true,
                                Parameterized = true,
                            }
                        ),
                        // Server
                        new KeyValuePair<string, SQLData>(
                            "Server",
                            new SQLData()
                            {
                                DataType = DataType.Text,
                                Value = keyword,
                                Like = true,
                                OR = true,
                                Parameterized = true,
                            }
                        ),
                        // Domain
                        new KeyValuePair<string, SQLData>(
                            "Domain",
                            new SQLData()
                            {
                                DataType = DataType.Text,
                                Value = keyword,
                                Like = true,
                                OR = true,
                                Parameterized = true,
                            }
                        ),
                    },
                }
            ))
            {
                // The four conditions on Name, Type, Server and Domain all carry the same keyword
                // and set both Like and OR, so a row is returned when any one of those columns
                // matches. How the engine turns Like and OR into SQL decides the exact matching
                // rules. Each hit is reloaded through GetSynchronizationProfile, which costs one
                // extra query per result, and an empty result gives an empty list.
                while (reader.Read())
                {
                    // Instantiate
                    Users.SSO.Profile user = new Users.SSO.Profile();
                    // Set
                    user.Id = Convert.ToInt32(reader["Id"]);
                    // Instantiate
                    user = this.GetSynchronizationProfile(user.Id);
                    // Add
                    results.Add(user);
                }
            }
            // Return
            return results;
        }
        /// <summary>
        /// Gets a Synchronization profile by name.
        /// </summary>
        /// <param name="value">The name of the Synchronization profile to get.</param>
        /// <returns>The Synchronization profile.</returns>
        public Users.SSO.Profile GetSynchronizationProfileByName(string value)
        {
            // Log
            General.Detailed(String.Format("{0} {1} ({2})", Language.Resource.Loading, Language.Resource.Profile.ToLower(), value));
            // Declare
            Users.SSO.Profile result = null;

            // Unlike GetSynchronizationProfile, this returns null when no row has the given name,
            // so callers must check for null. When several rows share the name, each row reloads a
            // profile, and the last one read replaces the earlier ones and is returned. The Name
            // condition is Parameterized and sets ConvertToVarChar, whose effect on the query is
            // decided by the engine. Exceptions from the select or from the nested load are not
            // caught here.
            using (DbDataReader reader = _engine.ExecuteReader(
                new SQLSelectCommand()
                {
                    // Table
                    Table = "Users_SSO_Profiles",
                    // AllObjects
                    AllObjects = true,
                    // Where
                    Where = new List<KeyValuePair<string, SQLData>>()
                    {
                        // Name
                        new KeyValuePair<string, SQLData>(
                            "Name",
                            new SQLData()
                            {
                                DataType = DataType.Text,
                                Value = value,
                                Parameterized = true,
                                // ConvertToVarChar
                                ConvertToVarChar = true,
                            }
                        ),
                    },
                }
            ))
            {
                // Wait until data can be read
                while (reader.Read())
                {
                    // Instantiate
                    result = new Users.SSO.Profile();
                    // Set
                    result.Id = Convert.ToInt32(reader["Id"]);
                    // Instantiate
                    result = this.GetSynchronizationProfile(result.Id);
                }
            }
            // Return
            return result;
        }
	}
}
