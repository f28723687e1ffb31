/*
 * Stores, loads and deletes item list records through the shared _engine, turns stored item lists
 * into key/value pairs at run time, and loads output profiles. GetItemList maps one row to an
 * ItemListSettings object. SaveItemList inserts when Id is zero and then reads the new id back
 * into the object, and otherwise updates by Id. RemoveItemList deletes by Id. GetListItems loads
 * each requested list with GetItemList and branches on its Type: split static text, query through
 * an SQL client, run a VBS script, parse an XML file, or call a connector assembly by reflection,
 * appending every list's pairs in request order. ExecuteQuery and ExecuteNonQuery log a command
 * and pass it to the engine, and the output profile readers rebuild each profile from its id
 * through GetOutputProfile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Norrator.Database;

namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// Returns an item list setting object
        /// </summary>
        /// <param name="id">Id of the item list</param>
        public Norrator.Settings.CaptureModules.ItemListSettings GetItemList(int id)
        {
            // Logs the loading step with the id being read, before any query runs.
            Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693176802), Norrator.Language.Resource.Loading, Norrator.Language.Resource.ItemList.ToLower(), id));
            // Stays null when no row has this id, so callers get null for an unknown id.
            Norrator.Settings.CaptureModules.ItemListSettings ItemListSettings = null;
            // Selects every column of the item list table, filtered on the id column as an
            // integer.
            DbDataReader dbDataReader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = StringDecoder.Decode(-693178838),
                AllObjects = true,
                Where = {
          new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693176790), new Norrator.Database.SQLData()
          {
            DataType = Norrator.Database.DataType.Integer,
            Value = id.ToString()
          })
        }
            });
            // The using block disposes the reader after the loop, even if a column conversion
            // throws.
            using (dbDataReader)
            {
                // Each row builds a fresh object, so if more than one row came back, the values of
                // the last row are returned.
                while (dbDataReader.Read())
                {
                    ItemListSettings = new Norrator.Settings.CaptureModules.ItemListSettings();
                    // Text columns go through ToString, so a NULL column becomes an empty string,
                    // because DBNull.ToString gives an empty string.
                    ItemListSettings.Description = dbDataReader[StringDecoder.Decode(-693174524)].ToString();
                    ItemListSettings.Id = Convert.ToInt32(dbDataReader[StringDecoder.Decode(-693176790)]);
                    ItemListSettings.Name = dbDataReader[StringDecoder.Decode(-693190166)].ToString();
                    ItemListSettings.SqlConnectionDSN = dbDataReader[StringDecoder.Decode(-693178575)].ToString();
                    ItemListSettings.SqlTable = dbDataReader[StringDecoder.Decode(-693178536)].ToString();
                    ItemListSettings.SqlDisplayed = dbDataReader[StringDecoder.Decode(-693178736)].ToString();
                    ItemListSettings.SqlReturned = dbDataReader[StringDecoder.Decode(-693178689)].ToString();
                    ItemListSettings.StaticItems = dbDataReader[StringDecoder.Decode(-693178803)].ToString();
                    // The stored integer is cast through Enum.ToObject, which accepts values
                    // ListType does not define. Such a value reaches the default branch in
                    // GetListItems and adds no items.
                    ItemListSettings.Type = (Norrator.Settings.CaptureModules.ItemListSettings.ListType)Enum.ToObject(typeof(Norrator.Settings.CaptureModules.ItemListSettings.ListType), Convert.ToInt32(dbDataReader[StringDecoder.Decode(-693178790)]));
                    ItemListSettings.VbScriptCode = dbDataReader[StringDecoder.Decode(-693178549)].ToString();
                    ItemListSettings.VbScriptPath = dbDataReader[StringDecoder.Decode(-693178707)].ToString();
                    ItemListSettings.XmlDisplayed = dbDataReader[StringDecoder.Decode(-693178678)].ToString();
                    ItemListSettings.XmlFile = dbDataReader[StringDecoder.Decode(-693178664)].ToString();
                    ItemListSettings.XmlReturned = dbDataReader[StringDecoder.Decode(-693178631)].ToString();
                    ItemListSettings.ConnectorSettingString = dbDataReader[StringDecoder.Decode(-693178649)].ToString();
                    // The connector guid is stored as text and read as text first, so an empty
                    // column can be told apart before parsing.
                    string connectorGuid = dbDataReader[StringDecoder.Decode(-693178616)].ToString();
                    if (!string.IsNullOrEmpty(connectorGuid))
                    {
                        // Parsed only when non-empty. Otherwise ConnectorGuid keeps the value a
                        // new ItemListSettings gives it. new Guid throws FormatException on
                        // malformed text, and nothing here catches it.
                        ItemListSettings.ConnectorGuid = new Guid(connectorGuid);
                    }
                }
            }
            // Returns the mapped settings, or null when no row matched.
            return ItemListSettings;
        }

        /// <summary>
        /// Saves and ItemList
        /// </summary>
        /// <param name="item">ItemList to save</param>
        public string SaveItemList(ref Norrator.Settings.CaptureModules.ItemListSettings item)
        {
            // Empty means success. Any other value is a message for the caller: a failed insert or
            // update, or an exception's text.
            string result = string.Empty;
            bool isNew = false;
            try
            {
                // An Id of 0 marks a record that has never been stored, so it is inserted. Any
                // other Id is treated as an existing row to update.
                if (item.Id == 0)
                {
                    Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693177197), Norrator.Language.Resource.Saving, Norrator.Language.Resource.ItemList.ToLower()));
                    isNew = true;
                }
                else
                {
                    Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693177197), Norrator.Language.Resource.Updating, Norrator.Language.Resource.ItemList.ToLower()));
                    isNew = false;
                }
                // The insert writes the same columns as the update below. Text values are marked
                // Parameterized, while Type goes in as its integer value.
                if (isNew)
                {
                    if (_engine.ExecuteNonQuery(new List<SQLCommand>() { new SQLInsertCommand()
                    {
                    // Two of the columns are written as empty strings, and they are not taken from
                    // the item at all. Success means exactly one affected row.
                    Table = StringDecoder.Decode(-693178838),
                    Columns = {
            new KeyValuePair<string, Norrator.Database.SQLData> (StringDecoder.Decode(-693174524), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.Description,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178790), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Integer,
              Value = ((int)item.Type).ToString()
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693190166), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.Name,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178757), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = string.Empty
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178783), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = string.Empty
            }),
            new KeyValuePair<string, Norrator.Database.SQLData> (StringDecoder.Decode(-693178736), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.SqlDisplayed,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178689), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.SqlReturned,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178803), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.StaticItems,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178707), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.VbScriptPath,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178678), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.XmlDisplayed,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178664), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.XmlFile,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178631), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.XmlReturned,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178649), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.ConnectorSettingString,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178616), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.ConnectorGuid.ToString(),
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178575), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.SqlConnectionDSN,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178536), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.SqlTable,
              Parameterized = true
            }),
            new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178549), new Norrator.Database.SQLData()
            {
              DataType = Norrator.Database.DataType.Text,
              Value = item.VbScriptCode,
              Parameterized = true
            })
          }
                    }
                    }) == 1)
                    {
                        // After a single-row insert, the engine is asked for the last inserted id
                        // of this table, and it is written into item.Id. A later SaveItemList with
                        // the same object then goes down the update path instead of inserting
                        // again.
                        item.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                        {
                            Table = StringDecoder.Decode(-693178838),
                            LastInsertedId = true
                        });
                    }
                    else
                    {
                        // Any affected-row count other than 1 gives the insert failure text from
                        // resources, and item.Id stays 0.
                        result = Norrator.Language.Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else if (_engine.ExecuteNonQuery(new List<SQLCommand>()
          {
            new SQLUpdateCommand()
            {
              // Sets every stored column from the item and filters on item.Id. If no row has that
              // id, the engine reports 0 rows, which is not 1, so the update failure text is
              // returned.
              Table = StringDecoder.Decode(-693178838),
              Columns = { new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693174524), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.Description,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178790), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Integer,
                Value = ((int) item.Type).ToString()
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693190166), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.Name,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178757), new Norrator.Database.SQLData
              {
                DataType = Norrator.Database.DataType.Text,
                Value = string.Empty
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178783), new Norrator.Database.SQLData
              {
                DataType = Norrator.Database.DataType.Text,
                Value = string.Empty
              }), new KeyValuePair<string, Norrator.Database.SQLData> (StringDecoder.Decode(-693178736), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.SqlDisplayed,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178689), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.SqlReturned,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178803), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.StaticItems,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178707), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.VbScriptPath,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178678), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.XmlDisplayed,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178664), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.XmlFile,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178631), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.XmlReturned,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178649), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.ConnectorSettingString,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178616), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.ConnectorGuid.ToString(),
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178575), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.SqlConnectionDSN,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178536), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.SqlTable,
                Parameterized = true
              }), new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693178549), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Text,
                Value = item.VbScriptCode,
                Parameterized = true
              }) },
              Where = { new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693176790), new Norrator.Database.SQLData()
              {
                DataType = Norrator.Database.DataType.Integer,
                Value = item.Id.ToString()
              }) }
            }
          }) != 1)
                {
                    // Set only when the count is not exactly 1. A successful update leaves result
                    // empty.
                    result = Norrator.Language.Resource.SQL_UpdateNotSuccessfully;
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown while logging, building or running the commands. The
                // message is logged and also returned, so callers see text, not an exception.
                Norrator.Log.General.Error(ex.Message);
                result = ex.Message;
            }
            // Returns an empty string on success. Otherwise it returns a resource message or an
            // exception message.
            return result;
        }

        /// <summary>
        /// Removes an Item List
        /// </summary>
        /// <param name="itemList">Item list to remove</param>
        /// <returns>if it's successfully removed, returns true</returns>
        public bool RemoveItemList(Norrator.Settings.CaptureModules.ItemListSettings itemList)
        {
            // Reads itemList.Id for the log, so a null argument fails here, before any delete is
            // sent.
            Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693176802), Norrator.Language.Resource.Deleting, Norrator.Language.Resource.ItemList.ToLower(), itemList.Id));
            // The engine's affected-row count is boxed, converted back to an int and compared with
            // 1. Deleting an id that does not exist gives 0 and returns false. Engine exceptions
            // are not caught here, so they reach the caller.
            return Convert.ToInt32((object)_engine.ExecuteNonQuery(new List<SQLCommand>()
      {
        new SQLDeleteCommand()
        {
          Table = StringDecoder.Decode(-693178838),
          Where = { new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693176790), new Norrator.Database.SQLData()
          {
            DataType = Norrator.Database.DataType.Integer,
            Value = itemList.Id.ToString()
          }) }
        }
      })).Equals(1);
        }

        /// <summary>
        /// Returns values to specific lists
        /// </summary>
        /// <param name="itemlistIds">List of itemlist to use</param>
        /// <returns>Returns a dictionary containing the value and displayed value</returns>
        public List<KeyValuePair<string, string>> GetListItems(List<string> itemlistIds, List<KeyValuePair<string, string>> variables)
        {
            // Collects the pairs of all requested lists, in the order the ids are given. Each
            // pair's Key is the value returned and its Value is the displayed text.
            List<KeyValuePair<string, string>> returned = new List<KeyValuePair<string, string>>();
            try
            {
                // A null id list throws inside the try. The outer catch then logs it and the empty
                // list is returned.
                foreach (string itemlistId in itemlistIds)
                {
                    string id = itemlistId;
                    // make sure there is an id
                    if (string.IsNullOrEmpty(id))
                    {
                        // Blank entries are skipped, so the id list may contain empty slots.
                        continue;
                    }
                    
                    // load the item list
                    Norrator.Settings.CaptureModules.ItemListSettings itemList = this.GetItemList(int.Parse(id));
                    // int.Parse throws on non-numeric text. GetItemList returns null for an
                    // unknown id, and reading Type from null throws. Either way the outer catch
                    // ends the whole loop, so later ids are not processed and only the pairs
                    // gathered so far are returned.
                    switch (itemList.Type)
                    {
                        // Static items are held in one text column: entries split by one
                        // separator, each entry split into displayed and returned parts by a
                        // second.
                        case Norrator.Settings.CaptureModules.ItemListSettings.ListType.Static:
                            // RemoveEmptyEntries drops empty entries, such as one after a trailing
                            // separator.
                            string[] strArray = itemList.StaticItems.Split(new string[1]
                            {
                                StringDecoder.Decode(-693183820)
                            }, StringSplitOptions.RemoveEmptyEntries);
                            int index = 0;
                            while (index < strArray.Length)
                            {
                                // The inner split uses StringSplitOptions.None, so an entry ending
                                // in the separator still yields an empty second part.
                                string[] values = strArray[index].Split(new string[1]
                                {
                                  StringDecoder.Decode(-693183830)
                                }, StringSplitOptions.None);
                                // The first part is always the displayed text. The second part is
                                // the returned value when present and non-empty. Otherwise the
                                // first part is used for both. For example, an entry "Red" gives
                                // ("Red","Red"), "Red" then separator then "R" gives ("R","Red"),
                                // and "Red" with an empty second part gives ("Red","Red"). Parts
                                // after the second are ignored.
                                returned.Add(new KeyValuePair<string, string>(values.Length == 1 || string.IsNullOrEmpty(values[1]) ? values[0] : values[1], values[0]));
                                ++index;
                            }
                            // Moves on to the next id. No other branch is run for this list.
                            continue;
                        // The SQL branch runs two lookups against the same connection and table,
                        // one for displayed values and one for returned values, and pairs them by
                        // position.
                        case Norrator.Settings.CaptureModules.ItemListSettings.ListType.SQL:
                            // create the SQL client
                            Norrator.Settings.SQL.Client client = new Norrator.Settings.SQL.Client();

                            // check if they is one other value to get
                            if (string.IsNullOrEmpty(itemList.SqlReturned))
                            {
                                // Without a returned expression, the displayed one is reused, so
                                // both lookups fetch the same values and each key equals its
                                // display text. The change only affects the object GetItemList
                                // just built, and nothing here saves it.
                                itemList.SqlReturned = Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlDisplayed);
                            }
                            else
                            {
                                itemList.SqlReturned = Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlReturned);
                            }

                            // get the two arrays
                            object displayedValues = client.GetValues(Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlConnectionDSN), Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlTable), Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlDisplayed));
                            // Both lookups fill in variables in the DSN and table before the call.
                            // The type of the result decides the branch below.
                            object returnedValues = client.GetValues(Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlConnectionDSN), Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlTable), Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.SqlReturned));

                            // sorted list is used for requesting by column, otherwise an arraylist is used
                            if (displayedValues is System.Collections.SortedList)
                            {
                                // The returned list is cast to the same type as the displayed
                                // list, so both lookups are expected to give the same shape.
                                System.Collections.SortedList displayedList = (System.Collections.SortedList)displayedValues;
                                System.Collections.SortedList returnedList = (System.Collections.SortedList)returnedValues;
                                for (int i = 0; i < displayedList.Count; ++i)
                                {
                                    // Pairs the keys by index. A missing returned entry falls back
                                    // to the displayed key, so displayed keys A, B, C with
                                    // returned keys 1, 2 give (1,A), (2,B), (C,C). Extra returned
                                    // entries are ignored.
                                    returned.Add(new KeyValuePair<string, string>(i >= returnedList.Count ? displayedList.GetKey(i).ToString() : returnedList.GetKey(i).ToString(), displayedList.GetKey(i).ToString()));
                                }
                            }
                            else
                            {
                                // Any result that is not a SortedList is cast to ArrayList.
                                // Another type would throw here and end the loop through the outer
                                // catch.
                                System.Collections.ArrayList displayedItems = (System.Collections.ArrayList)displayedValues;
                                System.Collections.ArrayList returnedItems = (System.Collections.ArrayList)returnedValues;
                                for (int i = 0; i < displayedItems.Count; ++i)
                                {
                                    // The same pairing by position as above. Each element is
                                    // turned into text with ToString.
                                    returned.Add(new KeyValuePair<string, string>(i >= returnedItems.Count ? displayedItems[i].ToString() : returnedItems[i].ToString(), displayedItems[i].ToString()));
                                }
                            }

                            // close the connection
                            client.CloseConnection();
                            // The connection is closed just before this line, after both result
                            // sets have been read into pairs.
                            continue;
                        case Norrator.Settings.CaptureModules.ItemListSettings.ListType.Script:
                            // The script gives its items through an out parameter; they are added
                            // after the entries of earlier lists in the same call.
                            new Norrator.Settings.Script.VBS().ExecuteList(ref variables, Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.VbScriptCode), Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.VbScriptPath), out List<KeyValuePair<string, string>> scriptItems);
                            // variables is passed by ref, so if the script replaces the list,
                            // later lists in the same call work with the replaced one.
                            returned.AddRange(scriptItems);
                            continue;
                        case Norrator.Settings.CaptureModules.ItemListSettings.ListType.XML:
                            // create xml parser
                            Norrator.Settings.XML.Parser parser = new Norrator.Settings.XML.Parser();

                            // As in the SQL branch, an empty returned name falls back to the
                            // displayed name, with its variables filled in.
                            if (string.IsNullOrEmpty(itemList.XmlReturned))
                            {
                                itemList.XmlReturned = Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.XmlDisplayed);
                            }
                            else
                            {
                                itemList.XmlReturned = Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.XmlReturned);
                            }

                            // As with the script case, the items come back through out and are
                            // added to what earlier lists gave. The XML file path is passed as
                            // stored, while the displayed and returned names have their variables
                            // filled in first.
                            parser.ParseItemList(ref variables, itemList.XmlFile, Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.XmlDisplayed), Norrator.Settings.Store.Variables.ParseVariable(variables, itemList.XmlReturned), out List<KeyValuePair<string, string>> xmlItems);
                            // The parser also gets variables by ref, so later lists see any list
                            // it hands back.
                            returned.AddRange(xmlItems);
                            continue;
                        case Norrator.Settings.CaptureModules.ItemListSettings.ListType.FrontConnector:
                            // The inner try keeps a failing connector from ending the loop. It
                            // logs the failure and moves on to the next id.
                            try
                            {
                                var connectors = MyData.Connectors;
                                Guid connectorGuid = itemList.ConnectorGuid;
                                // The connector table is keyed by guid. An item list whose guid is
                                // not loaded logs a module loading error and adds nothing.
                                if (!connectors.ContainsKey(connectorGuid))
                                {
                                    Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.ModuleLoadingError, Norrator.Language.Resource.Connector, itemList.ConnectorGuid));
                                    continue;
                                }
                                Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_ConnectorLoading, MyData.Connectors[itemList.ConnectorGuid].Name));
                                // get the connectors type
                                Type type = MyData.Connectors[itemList.ConnectorGuid].Assembly.GetType(StringDecoder.Decode(-693200717));
                                // create an instance of that connector
                                object connector = Activator.CreateInstance(type, (object[])null);
                                // Before this log, the connector type is found by name in the
                                // connector's assembly and built with its parameterless
                                // constructor. If no type has that name, CreateInstance receives
                                // null and throws into the catch below.
                                Norrator.Log.Process.Detailed(string.Format(Norrator.Language.Resource.Process_ExecuteConnectors));
                                // run the GetList function of the connector and return view values if there are any
                                List<KeyValuePair<string, string>> keyValuePairList = (List<KeyValuePair<string, string>>)type.GetMethod(StringDecoder.Decode(-693200692)).Invoke(connector, new object[2]
                                {
                                  itemList.ConnectorSettingString,
                                  variables
                                });
                                // The method found by name is called with the setting string and
                                // the variables, and its result is cast to a pair list. A null
                                // result adds nothing. A result of another type throws
                                // InvalidCastException into the catch.
                                if (keyValuePairList != null)
                                {
                                    returned.AddRange(keyValuePairList);
                                }
                                // Skips the catch and goes on to the next requested id.
                                continue;
                            }
                            catch (Exception ex)
                            {
                                // Reflection wraps exceptions from the invoked method in a
                                // TargetInvocationException. So the inner exception's message is
                                // logged when there is one, since it says what the connector
                                // itself reported.
                                Norrator.Log.General.Error(string.Format(StringDecoder.Decode(-693200645), ((ex.InnerException != null) ? ex.InnerException.Message : ex.Message)));
                                continue;
                            }
                        // Catches any Type value without a branch, including undefined integers
                        // read from the database, and adds nothing for that list.
                        default:
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions that stop the loop are logged to the network log, not the general
                // log. The method still returns what it has gathered.
                Norrator.Log.Network.Error(ex.Message);
            }
            // Holds the pairs of every list processed before any error that stopped the loop.
            return returned;
        }

        /// <summary>
        /// Executes a query command
        /// </summary>
        /// <param name="command">Command to execute</param>
        /// <returns>Returns a DbDataReader</returns>
        public DbDataReader ExecuteQuery(SQLCommand command)
        {
            // Logs at detailed level that a query runs, and at debug level the command's text.
            Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693177197), Norrator.Language.Resource.Executing, Norrator.Language.Resource.Query));
            Norrator.Log.General.Debug(string.Format(StringDecoder.Decode(-693200614), Norrator.Language.Resource.Query, command.ToString()));
            // The command is cast to SQLSelectCommand, so any other SQLCommand subtype throws
            // InvalidCastException. The caller gets an open reader and must dispose it.
            return _engine.ExecuteReader((SQLSelectCommand)command);
        }

        /// <summary>
        /// Executes a non-query command
        /// </summary>
        /// <param name="commands">Commands to execute</param>
        /// <returns>Number of rows effected</returns>
        public int ExecuteNonQuery(List<SQLCommand> commands)
        {
            // Uses the same two log lines as ExecuteQuery, at detailed and debug level.
            Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693177197), Norrator.Language.Resource.Executing, Norrator.Language.Resource.Query));
            Norrator.Log.General.Debug(string.Format(StringDecoder.Decode(-693200614), Norrator.Language.Resource.Query, commands.ToString()));
            // Returns the engine's affected-row count unchanged. The save and remove methods in
            // this class treat exactly 1 as success.
            return _engine.ExecuteNonQuery(commands);
        }

        /// <summary>
        /// Returns all output profiles
        /// </summary>
        /// <returns>Returns a list of output profiles</returns>
        public List<Norrator.Settings.Store.OutputProfileSettings> GetOutputProfiles()
        {
            // Logs the load of the whole profile table before reading it.
            Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693177197), Norrator.Language.Resource.Loading, Norrator.Language.Resource.OutputProfiles));
            List<Norrator.Settings.Store.OutputProfileSettings> outputProfileSettingsList = new List<Norrator.Settings.Store.OutputProfileSettings>();
            // Reads every row of the output profile table, but only its id column is used below.
            DbDataReader dbDataReader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = StringDecoder.Decode(-693178506),
                AllObjects = true
            });
            // The reader stays open while GetOutputProfile runs for each row, and it is disposed
            // when the loop ends.
            using (dbDataReader)
            {
                while (dbDataReader.Read())
                {
                    // This object only carries the id. What goes into the list is the object that
                    // GetOutputProfile returns for that id.
                    Norrator.Settings.Store.OutputProfileSettings outputProfile = new Norrator.Settings.Store.OutputProfileSettings();
                    outputProfile.Id = Convert.ToInt32(dbDataReader[StringDecoder.Decode(-693176790)]);
                    Norrator.Settings.Store.OutputProfileSettings profileSettings = this.GetOutputProfile(outputProfile.Id);
                    // Whatever GetOutputProfile returns is added, so the list has one entry per
                    // table row, in reader order.
                    outputProfileSettingsList.Add(profileSettings);
                }
            }
            // Returns an empty list when the table has no rows.
            return outputProfileSettingsList;
        }

        /// <summary>
        /// Returns an output profile setting object
        /// </summary>
        /// <param name="name">Name of the output profile</param>
        public Norrator.Settings.Store.OutputProfileSettings GetOutputProfileByName(string name)
        {
            // Logs the load together with the requested name.
            Norrator.Log.General.Detailed(string.Format(StringDecoder.Decode(-693176802), Norrator.Language.Resource.Loading, Norrator.Language.Resource.OutputProfile.ToLower(), name));
            Norrator.Settings.Store.OutputProfileSettings outputProfileSettings = null;
            // Filters the profile table on its name column, compared as text.
            DbDataReader dbDataReader = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = StringDecoder.Decode(-693178506),
                AllObjects = true,
                Where = {
          new KeyValuePair<string, Norrator.Database.SQLData>(StringDecoder.Decode(-693190166), new Norrator.Database.SQLData()
          {
            DataType = Norrator.Database.DataType.Text,
            Value = name
          })
        }
            });
            using (dbDataReader)
            {
                // Uses if, not while, so only the first matching row counts. With no match the
                // method returns null.
                if (dbDataReader.Read())
                {
                    outputProfileSettings = new Norrator.Settings.Store.OutputProfileSettings();
                    outputProfileSettings.Id = Convert.ToInt32(dbDataReader[StringDecoder.Decode(-693176790)]);
                    outputProfileSettings = this.GetOutputProfile(outputProfileSettings.Id);
                }
            }
            // Returns null when no profile has this name. Otherwise it returns what
            // GetOutputProfile built for the first match.
            return outputProfileSettings;
        }
    }
}
