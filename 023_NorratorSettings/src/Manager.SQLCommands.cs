/*
 * Builds SQL text for SELECT and UPDATE commands in either the SQLite or the SQL Server dialect.
 * Each command object is filled with a table, column lists and condition lists.
 * ToString(EngineType) then walks those lists in order, appending clause after clause to one
 * string that ends with a semicolon. The engine type picks the dialect: SQL Server wraps names in
 * quotes or brackets, can cast columns with CONVERT, and reads identity values through its own
 * system functions. Parameterized UPDATE columns get a parameter name built from the column name
 * and the command's ParameterSuffix.
 */
using System.Collections.Generic;
using Norrator.Utility;
using Norrator.Language;
using Norrator.Naming;
using Norrator.Log;
using Norrator.Database;
using Norrator.Settings.Repository;

namespace Norrator.Settings
{
    public partial class Manager
    {
        public partial class SQLSelectCommand : SQLCommand
        {
            /// <summary>
            /// Builds the statement by appending to ret piece by piece, except when a lookup flag
            /// asks for the table's identity value; that flag replaces the whole statement.
            /// </summary>
            public override string ToString(EngineType type)
            {
                string part;
                string ret = string.Empty;


                switch (type)
                {
                    case EngineType.SQLite:
                        {
                            // Reads the table's AUTOINCREMENT counter from SQLite's
                            // sqlite_sequence table instead of building a query; no other setting
                            // is used, and no semicolon is added.
                            if (LastInsertedIdFromTable == true)
                            {
                                ret += string.Format("SELECT seq FROM sqlite_sequence WHERE name = '{0}'", Table);
                            }
                            else
                            {
                                ret += string.Format("SELECT ");

                                if (Distinct == true)
                                {
                                    ret += "DISTINCT ";
                                }

                                // Column list priority: AllObjects wins over CountObjects, which
                                // wins over LastInsertedId. The Objects names are written only
                                // when none of these is set, so with AllObjects and CountObjects
                                // both set only "* " appears.
                                if (AllObjects == true)
                                {
                                    ret += "* ";
                                }
                                else if (CountObjects == true)
                                {
                                    ret += "COUNT(*) ";
                                }
                                else if (LastInsertedId == true)
                                {
                                    ret += "LAST_INSERT_ROWID() ";
                                }
                                else
                                {
                                    // Objects must hold at least one name, because the
                                    // trailing-separator removal below always cuts two characters,
                                    // whatever was written.
                                    foreach (string name in Objects)
                                    {
                                        part = name;

                                        ret += string.Format("{0}, ", part);
                                    }

                                    // Replaces the trailing ", " with one space: Objects "A","B"
                                    // give "SELECT A, B FROM".
                                    ret = ret.Remove(ret.Length - 2) + " ";
                                }

                                // FROM always follows the column list, and Table is inserted as
                                // given, without brackets or quotes, in both dialects.
                                ret += string.Format("FROM {0} ", Table);



                                // Conditions are written in list order. The first opens with
                                // WHERE, and each later one is joined by OR when its OR flag is
                                // set, otherwise by AND. Example: Where ("Name", Like) then ("Id",
                                // OR) gives "WHERE Name LIKE v1 OR Id = v2 ", where v1 and v2 are
                                // the FormatValue texts.
                                for (int i = 0; i < Where.Count; i++)
                                {
                                    KeyValuePair<string, SQLData> pair = Where[i];

                                    // The value text is produced for every entry, with the entry's
                                    // Like flag passed through, even for IsNull entries that never
                                    // use it.
                                    string value = pair.Value.FormatValue(pair.Value.Like);

                                    if (i == 0)
                                    {
                                        pair = Where[i];

                                        if (pair.Value.IsNull == true)
                                        {
                                            ret += string.Format("WHERE {0} IS NULL ", pair.Key);
                                        }
                                        else
                                        {
                                            pair = Where[i];
                                            // Operator choice: Like gives LIKE, otherwise NotEqual
                                            // gives <>, otherwise =. Like wins when both flags are
                                            // set.
                                            ret += string.Format("WHERE {0} {1} {2} ", pair.Key, pair.Value.Like == true ? "LIKE" : pair.Value.NotEqual == true ? "<>" : "=", value);
                                        }
                                    }
                                    else
                                    {
                                        pair = Where[i];

                                        if (pair.Value.IsNull == true)
                                        {
                                            pair = Where[i];
                                            ret += string.Format("{0} {1} IS NULL ", pair.Value.OR == true ? "OR" : "AND", pair.Key);
                                        }
                                        else
                                        {
                                            pair = Where[i];
                                            ret += string.Format("{0} {1} {2} {3} ", pair.Value.OR == true ? "OR" : "AND", pair.Key, pair.Value.Like == true ? "LIKE" : pair.Value.NotEqual == true ? "<>" : "=", value);
                                        }
                                    }
                                }


                                // After each ordering key, the optional words COLLATE, NOCASE, ASC
                                // and DESC follow in that fixed order, each only when its flag is
                                // set, and then a separator.
                                for (int i = 0; i < Order.Count; i++)
                                {
                                    KeyValuePair<string, SQLData> pair;

                                    if (i == 0)
                                    {
                                        pair = Order[i];
                                        // Only the first key is preceded by ORDER BY; later keys
                                        // start with ", ".
                                        ret += string.Format("ORDER BY {0} ", pair.Key);
                                    }
                                    else
                                    {
                                        pair = Order[i];
                                        ret += string.Format(", {0} ", pair.Key);
                                    }

                                    pair = Order[i];

                                    if (pair.Value.Collate == true)
                                    {
                                        ret += "COLLATE ";
                                    }

                                    pair = Order[i];
                                    if (pair.Value.NoCase == true)
                                    {
                                        ret += "NOCASE ";
                                    }

                                    pair = Order[i];
                                    if (pair.Value.Asc == true)
                                    {
                                        ret += "ASC ";
                                    }

                                    pair = Order[i];
                                    if (pair.Value.Desc == true)
                                    {
                                        ret += "DESC ";
                                    }

                                    ret += ", ";
                                }

                                if (Order.Count > 0)
                                {
                                    // Removes the trailing ", ": one key Name with Asc gives
                                    // "ORDER BY Name ASC ;".
                                    ret = ret.Remove(ret.Length - 2);
                                }


                                // The semicolon is added even when no WHERE or ORDER BY was
                                // written, e.g. "SELECT * FROM T ;".
                                ret += ";";
                            }

                            break;
                        }
                    case EngineType.SQLServer:
                        {
                            // Both SQL Server identity lookups produce a complete statement with
                            // its own semicolon and skip every other setting of the command.
                            if (LastInsertedIdFromTable == true)
                            {
                                ret += string.Format("SELECT seq FROM sys.identity_columns WHERE object_name(object_id) = '{0}';", Table);
                            }
                            else if (LastInsertedId == true)
                            {
                                // IDENT_CURRENT returns the last identity value generated for the
                                // named table.
                                ret += string.Format("SELECT IDENT_CURRENT('{0}');", Table);
                            }
                            else
                            {
                                // For SQL Server, LastInsertedId never reaches the column list, so
                                // only *, COUNT(*) or the bracketed Objects names can follow
                                // SELECT.
                                ret += string.Format("SELECT ");

                                if (Distinct == true)
                                {
                                    ret += "DISTINCT ";
                                }

                                if (AllObjects == true)
                                {
                                    ret += "* ";
                                }
                                else if (CountObjects == true)
                                {
                                    ret += "COUNT(*) ";
                                }
                                else
                                {
                                    foreach (string name in Objects)
                                    {
                                        // Each name is wrapped in square brackets: Objects "A" and
                                        // "B" give "SELECT [A], [B] FROM".
                                        ret += string.Format("[{0}], ", name);
                                    }

                                    ret = ret.Remove(ret.Length - 2) + " ";
                                }

                                ret += string.Format("FROM {0} ", Table);

                                for (int i = 0; i < Where.Count; i++)
                                {
                                    KeyValuePair<string, SQLData> pair = Where[i];

                                    string value = pair.Value.FormatValue(pair.Value.Like);

                                    if (i == 0)
                                    {
                                        pair = Where[i];

                                        if (pair.Value.IsNull == true)
                                        {
                                            pair = Where[i];
                                            // Column names are double-quoted, or written as
                                            // CONVERT(VARCHAR, [Name]) when ConvertToVarChar is
                                            // set so the column is compared as text. For example,
                                            // key "Id" gives "WHERE CONVERT(VARCHAR, [Id]) IS NULL
                                            // ".
                                            ret += string.Format("WHERE {0} IS NULL ", pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])");
                                        }
                                        else
                                        {
                                            pair = Where[i];
                                            ret += string.Format("WHERE {0} {1} {2} ", pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])", pair.Value.Like == true ? "LIKE" : pair.Value.NotEqual == true ? "<>" : "=", value);
                                        }
                                    }
                                    else
                                    {
                                        pair = Where[i];

                                        if (pair.Value.IsNull == true)
                                        {
                                            pair = Where[i];
                                            ret += string.Format("{0} {1} IS NULL ", pair.Value.OR == true ? "OR" : "AND", pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])");
                                        }
                                        else
                                        {
                                            pair = Where[i];
                                            ret += string.Format("{0} {1} {2} {3} ", pair.Value.OR == true ? "OR" : "AND", pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])", pair.Value.Like == true ? "LIKE" : pair.Value.NotEqual == true ? "<>" : "=", value);
                                        }
                                    }
                                }

                                for (int i = 0; i < Order.Count; i++)
                                {
                                    KeyValuePair<string, SQLData> pair;

                                    if (i == 0)
                                    {
                                        pair = Order[i];
                                        // Ordering keys are quoted or converted the same way as
                                        // the condition columns.
                                        ret += string.Format("ORDER BY {0} ", CountObjects == false ? (pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])") : (pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])"));
                                    }
                                    else
                                    {
                                        pair = Order[i];
                                        ret += string.Format(", {0} ", CountObjects == false ? (pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])") : (pair.Value.ConvertToVarChar == false ? "\"" + pair.Key + "\"" : "CONVERT(VARCHAR, [" + pair.Key + "])"));
                                    }

                                    pair = Order[i];
                                    // The SQL Server ordering writes only ASC and DESC; the
                                    // Collate and NoCase flags are not read in this dialect.
                                    if (pair.Value.Asc == true)
                                    {
                                        ret += "ASC ";
                                    }


                                    pair = Order[i];
                                    if (pair.Value.Desc == true)
                                    {
                                        ret += "DESC ";
                                    }

                                    ret += ", ";
                                }

                                if (Order.Count > 0)
                                {
                                    ret = ret.Remove(ret.Length - 2);
                                }

                                ret += ";";
                            }

                            break;
                        }
                }


                // Returns the text only; nothing is executed here.
                return ret;
            }
        }

        /// <summary>
        /// Builds an UPDATE statement that sets each entry of Columns, limited by the Where
        /// entries. The constructor starts with an empty table name and empty lists, so entries can
        /// be appended at once, but ToString needs at least one column.
        /// </summary>
        public class SQLUpdateCommand : SQLCommand
        {
            public string Table;
            public List<KeyValuePair<string, SQLData>> Columns;
            public List<KeyValuePair<string, SQLData>> Where;

            public SQLUpdateCommand()
            {
                Table = string.Empty;
                Columns = new List<KeyValuePair<string, SQLData>>();
                Where = new List<KeyValuePair<string, SQLData>>();
            }

            public override string ToString(EngineType type)
            {
                string ret = string.Empty;

                switch (type)
                {
                    case EngineType.SQLite:
                        {
                            ret += string.Format("UPDATE {0} SET ", Table);

                            // Each column is written as [Name] = value in list order. Columns
                            // needs at least one entry, because the trailing two characters are
                            // cut unconditionally.
                            foreach (KeyValuePair<string, SQLData> pair in Columns)
                            {
                                if (pair.Value.Parameterized == true)
                                {
                                    // Parameterized columns are given a parameter named after
                                    // the column and the command's ParameterSuffix, for example
                                    // "@Name_1", the name ExecuteNonQuery binds.
                                    ret += string.Format("[{0}] = @{1}{2}, ", pair.Key, pair.Key, ParameterSuffix);
                                }
                                else
                                {
                                    // Columns that are not parameterized embed the
                                    // FormatValue(false) text directly in the statement.
                                    ret += string.Format("[{0}] = {1}, ", pair.Key, pair.Value.FormatValue(false));
                                }
                            }

                            // Replaces the trailing ", " with one space: "SET A = 1 WHERE".
                            ret = ret.Remove(ret.Length - 2) + " ";



                            // Update conditions always use = and AND; the Like, NotEqual, IsNull
                            // and OR flags of the entries are not read here. With no entries the
                            // statement has no WHERE and so applies to every row, e.g. "UPDATE T
                            // SET [A] = v ;".
                            for (int i = 0; i < Where.Count; i++)
                            {
                                if (i == 0)
                                {
                                    ret += string.Format("WHERE {0} = {1} ", Where[i].Key, Where[i].Value.FormatValue(false));
                                }
                                else
                                {
                                    ret += string.Format("AND {0} = {1} ", Where[i].Key, Where[i].Value.FormatValue(false));
                                }
                            }

                            // The closing semicolon follows the last clause after a space, e.g.
                            // "... WHERE Id = v ;".
                            ret += ";";

                            break;
                        }
                    case EngineType.SQLServer:
                        {
                            // A column named exactly the table name plus "ID" (table "Workflow",
                            // column "WorkflowID") causes the statement to be wrapped in SET
                            // IDENTITY_INSERT ON and OFF for that table. The match is an exact,
                            // case-sensitive string comparison.
                            bool identity = Columns.FindAll(p => p.Key == Table + "ID").Count > 0;

                            if (identity == true)
                            {
                                ret += string.Format("SET IDENTITY_INSERT {0} ON; ", Table);
                            }

                            ret += string.Format("UPDATE {0} SET ", Table);

                            foreach (KeyValuePair<string, SQLData> pair in Columns)
                            {
                                if (pair.Value.Parameterized == true)
                                {
                                    // Uses the same parameter naming as the SQLite branch.
                                    ret += string.Format("[{0}] = @{1}{2}, ", pair.Key, pair.Key, ParameterSuffix);
                                }
                                else
                                {
                                    ret += string.Format("[{0}] = {1}, ", pair.Key, pair.Value.FormatValue(false));
                                }
                            }

                            ret = ret.Remove(ret.Length - 2) + " ";



                            for (int i = 0; i < Where.Count; i++)
                            {
                                if (i == 0)
                                {
                                    ret += string.Format("WHERE {0} = {1} ", Where[i].Key, Where[i].Value.FormatValue(false));
                                }
                                else
                                {
                                    ret += string.Format("AND {0} = {1} ", Where[i].Key, Where[i].Value.FormatValue(false));
                                }
                            }

                            ret += ";";

                            if (identity == true)
                            {
                                // The OFF statement follows the UPDATE's semicolon, so the
                                // returned text holds up to three statements in one batch.
                                ret += string.Format(" SET IDENTITY_INSERT {0} OFF;", Table);
                            }

                            break;
                        }
                }


                return ret;
            }
        }



        /// <summary>
        /// Selects the dialect in every ToString override. A value outside these two members
        /// matches no case and yields an empty string.
        /// </summary>
        public enum EngineType
        {
            SQLite,
            SQLServer
        }

        /// <summary>
        /// Base of the command classes. ToString(EngineType) is an overload that takes the dialect
        /// and is separate from object.ToString().
        /// </summary>
        public abstract class SQLCommand
        {
            /// <summary>
            /// Appended to the name of every parameter the command writes. ExecuteNonQuery sets it
            /// per command, so two commands of one batch that share a column bind their own values.
            /// </summary>
            public string ParameterSuffix = string.Empty;
            public abstract string ToString(EngineType type);
        }
        
        /// <summary>
        /// A pair of strings with no behaviour of its own here.
        /// </summary>
        public class ApplicationData
        {
            public string Data;
            public string Allowance;
        }
    }
}
