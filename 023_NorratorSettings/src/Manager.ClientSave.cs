/*
 * Saves a client record and its type-specific extra settings through the shared _engine, and
 * deletes both again. SaveClient can first reject an IP already held by another client. It then
 * saves an unsaved group so its Id can be stored, inserts or updates the Clients row, and finally
 * writes the extra-settings row keyed by the client's Id. DeleteClient removes the Clients row and
 * then the matching row in the settings table chosen by the client's type. Both methods report
 * success as an empty string and failure as a message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using Norrator.Settings.Clients;
using Norrator.Settings.Client;
using Norrator.Settings.Groups;
using Norrator.Database;

namespace Norrator.Settings
{
    using Norrator.Language;

    public partial class Manager
    {
        /// <summary>
        /// Returns an empty string when every checked step succeeds, otherwise a localized message
        /// or an exception message. A new client is marked by Id -1. After a successful insert the
        /// database Id is written back into client, and any missing extra-settings object is
        /// created on it, so the caller's object matches what was stored. Passing modifiedIP as
        /// false skips the duplicate-IP lookup entirely.
        /// </summary>
        public string SaveClient(ref ClientSettings client, bool modifiedIP = true)
        {
            // Stays empty unless the insert, the update or an exception sets a message; a failed
            // extra-settings save does not change it.
            string result = string.Empty;

            try
            {
                // The lookup filters by IP in SQL and then compares again in code. The row whose
                // ID equals client.Id is ignored, so re-saving an existing client with its own IP
                // is not reported as a duplicate.
                if (modifiedIP)
                {
                    using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
                    {
                        Table = "Clients",
                        AllObjects = true,
                        Where = new List<KeyValuePair<string, SQLData>>() {
                            new KeyValuePair<string, SQLData>("IP", new SQLData() { DataType = DataType.Text, Value = client.IP, ConvertToVarChar = true })
                        }
                    }))
                    {
                        // Every matching row is checked, so several stored clients sharing the IP
                        // are handled. The first row belonging to another client ends the method,
                        // and the using block disposes the reader on that return.
                        while (dr.Read())
                        {
                            // ID is read for each row so that the check below can tell the
                            // client's own row from another client's row.
                            int ID = Convert.ToInt32(dr["ID"]);

                            // Example: saving client 7 finds rows with IDs 7 and 3 holding the
                            // same IP. Row 7 is skipped and row 3 produces the error. The string
                            // comparison here is ordinal and case-sensitive.
                            if (dr["IP"].ToString() == client.IP && ID != client.Id)
                            {
                                // Returning here leaves the database untouched: no group, client
                                // row or extra settings are written.
                                return string.Format(Resource.Object_AlreadyExisting, Resource.Ip.ToLower());
                            }
                        }
                    }
                }
                // A group Id of -1 marks a group not yet stored. It is saved before the client so
                // that Group_ID below holds a real key instead of -1.
                if (client.Group.Id == -1)
                {
                    // The group is copied into a local because a property cannot be passed by ref.
                    // The assignment after the call carries whatever SaveGroup left in the local
                    // back onto client.
                    GroupSettings group = client.Group;
                    SaveGroup(ref group, true);
                    client.Group = group;
                }

                // Id -1 selects an insert; any other value updates the row with that ID.
                if (client.Id == -1)
                {
                    Log.General.Detailed(string.Format("{0} {1} ...", Resource.Saving, Resource.Client.ToLower()));

                    // Booleans are stored as the integers 1 and 0, and the client type as its enum
                    // number. Text columns are marked Parameterized, while numeric ones are
                    // written from their string form.
                    int rowCount = _engine.ExecuteNonQuery(
                        new List<SQLCommand>()
                        {
                            new SQLInsertCommand()
                            {
                                Table = "Clients",
                                Columns = new List<KeyValuePair<string, SQLData>>()
                                {
                                    new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, Value = ((int)client.Type).ToString() }),
                                    new KeyValuePair<string, SQLData>("Group_ID", new SQLData() { DataType = DataType.Integer, Value = client.Group.Id.ToString() }),
                                    new KeyValuePair<string, SQLData>("Status", new SQLData() { DataType = DataType.Integer, Value = client.Status ? "1" : "0" }),
                                    new KeyValuePair<string, SQLData>("Name", new SQLData() { DataType = DataType.Text, Value = client.Name, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Description", new SQLData() { DataType = DataType.Text, Value = client.Description, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("IP", new SQLData() { DataType = DataType.Text, Value = client.IP, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Username", new SQLData() { DataType = DataType.Text, Value = client.Username, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Password", new SQLData() { DataType = DataType.Text, Value = client.Password, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("InstallResult", new SQLData() { DataType = DataType.Text, Value = client.InstallResult, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("AllowedWorkflows", new SQLData() { DataType = DataType.Text, Value = client.AllowedWorkflowsAsString, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Authentication", new SQLData() { DataType = DataType.Integer, Value = client.Authentication ? "1" : "0"})
                                }
                            }
                        });

                    // Only exactly one affected row counts as success. The new Id is then read
                    // with a LastInsertedId select issued straight after the insert.
                    if(rowCount.Equals(1))
                    {
                        // Writing the Id back matters because every extra-settings save below keys
                        // its row on client.Id.
                        client.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
                        {
                            Table = "Clients",
                            LastInsertedId = true
                        });
                    }
                    else
                    {
                        // This message becomes the return value, and execution still continues
                        // into the extra-settings switch below.
                        result = Resource.SQL_InsertNotSuccessfully;
                    }
                }
                else
                {
                    // The update keeps the row's ID and rewrites every column, including Group_ID,
                    // from the current client object.
                    Log.General.Detailed(string.Format("{0} {1} [{2}] ...", Resource.Updating, Resource.Client.ToLower(), client.Id));

                    // Zero affected rows and more than one affected row both count as failure.
                    if (_engine.ExecuteNonQuery(
                        new List<SQLCommand>() {
                            new SQLUpdateCommand()
                            {
                               Table = "Clients",
                               Columns = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("Type", new SQLData() { DataType = DataType.Integer, Value = ((int)client.Type).ToString() }),
                                    new KeyValuePair<string, SQLData>("Group_ID", new SQLData() { DataType = DataType.Integer, Value = client.Group.Id.ToString() }),
                                    new KeyValuePair<string, SQLData>("Status", new SQLData() { DataType = DataType.Integer, Value = client.Status ? "1" : "0" }),
                                    new KeyValuePair<string, SQLData>("Name", new SQLData() { DataType = DataType.Text, Value = client.Name, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Description", new SQLData() { DataType = DataType.Text, Value = client.Description, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("IP", new SQLData() { DataType = DataType.Text, Value = client.IP, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Username", new SQLData() { DataType = DataType.Text, Value = client.Username, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Password", new SQLData() { DataType = DataType.Text, Value = client.Password, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("InstallResult", new SQLData() { DataType = DataType.Text, Value = client.InstallResult, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("AllowedWorkflows", new SQLData() { DataType = DataType.Text, Value = client.AllowedWorkflowsAsString, Parameterized = true }),
                                    new KeyValuePair<string, SQLData>("Authentication", new SQLData() { DataType = DataType.Integer, Value = client.Authentication ? "1" : "0"})

                                },
                               Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }
                            }
                        }) != 1)
                    {
                        result = Resource.SQL_UpdateNotSuccessfully;
                    }
                }

                // Each device type has its own extra-settings object. When that object is null, as
                // for a newly created client, a default one is created on client so that a
                // settings row is still written. A failed save is only logged at debug level and
                // never alters the returned result.
                switch (client.Type)
                {
                    // DradeVio, OlivettiOpenAPI and Develop all use the Open API settings.
                    case ClientType.DradeVio:
                    case ClientType.OlivettiOpenAPI:
                    case ClientType.Develop:
                        // All three types share the ExtraSettingsOpenApi property and
                        // SaveOpenApiExtraSettings.
                        if (client.ExtraSettingsOpenApi == null)
                        {
                            client.ExtraSettingsOpenApi = new ClientSettingsOpenAPI();
                        }

                        Log.General.Debug(string.Format("{0} Open API ...", Resource.Saving));
                        if (!SaveOpenApiExtraSettings(client.Id, client.ExtraSettingsOpenApi))
                            Log.General.Debug(Resource.SQL_UpdateNotSuccessfully);
                        break;

                    case ClientType.Ricoh:
                        // if client is new and extraSettings shuld be "empty"
                        if (client.ExtrasettingsRicoh == null)
                        {
                            // A new Ricoh object takes its Address from the client's IP. An
                            // existing Ricoh object is saved as it is, so a changed client IP is
                            // not copied into it here.
                            client.ExtrasettingsRicoh = new ClientSettingsRicoh();
                            client.ExtrasettingsRicoh.Address = client.IP;
                        }

                        Log.General.Debug(string.Format("{0} Ricoh ...", Resource.Saving));                        
                        if (!SaveRicohExtraSettings(client.Id, client.ExtrasettingsRicoh))
                            Log.General.Debug(Resource.SQL_UpdateNotSuccessfully);
                        break;

                    // Jalrovik and Olivetti share the Ixvavel table.
                    case ClientType.Jalrovik:
                    case ClientType.Olivetti:
                        if (client.ExtrasettingsJalrovik == null)
                        {
                            client.ExtrasettingsJalrovik = new ClientSettingsJalrovik();
                        }

                        Log.General.Debug(string.Format("{0} Jalrovik ...", Resource.Saving));                        
                        if (!SaveJalrovikExtraSettings(client.Id, client.ExtrasettingsJalrovik))
                            Log.General.Debug(Resource.SQL_UpdateNotSuccessfully);
                        break;

                    case ClientType.Samsung:
                        // if client is new and extraSettings should be "empty"
                        if (client.ExtrasettingsSamsung == null)
                        {
                            // As with Ricoh, a new Samsung object takes its Address from the
                            // client IP; the Sharp, Xerox and Lexmark defaults get no address.
                            client.ExtrasettingsSamsung = new ClientSettingsSamsung();
                            client.ExtrasettingsSamsung.Address = client.IP;
                        }

                        Log.General.Debug(string.Format("{0} Samsung ...", Resource.Saving));
                        if (!SaveSamsungExtraSettings(client.Id, client.ExtrasettingsSamsung))
                            Log.General.Debug(Resource.SQL_UpdateNotSuccessfully);
                        break;

                    case ClientType.Sharp:
                        // if client is new and extraSettings should be "empty"
                        if (client.ExtrasettingsSharp == null)
                        {
                            client.ExtrasettingsSharp = new ClientSettingsSharp();
                        }

                        Log.General.Debug(string.Format("{0} Sharp ...", Resource.Saving));
                        if (!SaveSharpExtraSettings(client.Id, client.ExtrasettingsSharp))
                            Log.General.Debug(Resource.SQL_UpdateNotSuccessfully);
                        break;

                    case ClientType.Xerox:
                        if (client.ExtraSettingsXerox == null)
                        {
                            client.ExtraSettingsXerox = new ClientSettingsXerox();
                        }

                        Log.General.Debug(string.Format("{0} Xerox ...", Resource.Saving));
                        if (!SaveXeroxExtraSettings(client.Id, client.ExtraSettingsXerox))
                            Log.General.Debug(Resource.SQL_UpdateNotSuccessfully);
                        break;

                    case ClientType.Lexmark:
                        if (client.ExtrasettingsLexmark == null)
                        {
                            client.ExtrasettingsLexmark = new ClientSettingsLexmark();
                        }

                        Log.General.Debug(string.Format("{0} Lexmark ...", Resource.Saving));                        
                        if (!SaveLexmarkExtraSettings(client.Id, client.ExtrasettingsLexmark))
                            Log.General.Debug(Resource.SQL_UpdateNotSuccessfully);
                        break;

                    case ClientType.Solvimex:
                    case ClientType.All:
                    case ClientType.PCClientPro:
                    case ClientType.PrinterClient:
                    // These types, and any value not listed, have no extra-settings table, so only
                    // the Clients row is written for them.
                    default:
                        break;
                }
                
            }
            catch (Exception ex)
            {
                // Any exception, whether from the lookup, the group save, the client row or an
                // extra-settings save, is logged and its message returned. Steps that already ran
                // are not undone by this method.
                Log.General.Error(ex.Message);
                result = ex.Message;
            }

            // An empty string signals success to the caller; any other value is a displayable
            // message.
            return result;
        }

        /// <summary>
        /// Deletes by client.Id and returns an empty string on success or a message otherwise. The
        /// Clients row goes first, then the type's settings row, each matched on ID equal to the
        /// client's Id. For types that have a settings table, result is reassigned from the second
        /// delete's row count.
        /// </summary>
        public string DeleteClient(ClientSettings client)
        {
            // The log line is written before the try block, so it appears even when the deletes
            // later fail.
            Log.General.Detailed(string.Format("{0} {1} [{2}] ...", Resource.Deleting, Resource.Client.ToLower(), client.Id));

            string result = string.Empty;

            try
            {
                int rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                        new SQLDeleteCommand()
                        {
                            Table = "Clients",
                            Where = new List<KeyValuePair<string, SQLData>>() {
                                new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                            }

                        }
                    }));

                // A count other than one means that no row, or more than one row, matched the Id.
                if (!rowsAffected.Equals(1)) result = Resource.SQL_DeleteNotSuccessfully;

                // The type grouping matches SaveClient. Samsung, Sharp, Xerox and Lexmark rows
                // live in tables named with the NorratorClient prefix, while the others use the
                // ClientSettings prefix.
                switch(client.Type)
                {
                    case ClientType.DradeVio:
                    case ClientType.OlivettiOpenAPI:
                    case ClientType.Develop:
                        rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                            new SQLDeleteCommand()
                            {
                                Table = "ClientSettingsOpenAPI",
                                Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }

                            }
                        }));

                        // This assignment replaces whatever the Clients delete put into result,
                        // either clearing it or setting the failure message.
                        result = rowsAffected.Equals(1) ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
                        break;

                    case ClientType.Ricoh:
                        rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                            new SQLDeleteCommand()
                            {
                                Table = "ClientSettingsRicoh",
                                Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }
                            }
                        }));
                                                
                        result = rowsAffected.Equals(1) ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
                        break;

                    // Jalrovik and Olivetti share one settings table, matching SaveClient.
                    case ClientType.Jalrovik:
                    case ClientType.Olivetti:
                        rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                            new SQLDeleteCommand()
                            {
                                Table = "ClientSettingsJalrovik",
                                Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }
                            }
                        }));

                        result = rowsAffected.Equals(1) ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
                        break;

                    case ClientType.Samsung:
                        rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                            new SQLDeleteCommand()
                            {
                                Table = "NorratorClientSamsung",
                                Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }

                            }
                        }));

                        result = rowsAffected.Equals(1) ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
                        break;

                    case ClientType.Sharp:
                        rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                            new SQLDeleteCommand()
                            {
                                Table = "NorratorClientSharp",
                                Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }

                            }
                        }));

                        result = rowsAffected.Equals(1) ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
                        break;

                    case ClientType.Xerox:
                        rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                            new SQLDeleteCommand()
                            {
                                Table = "NorratorClientXerox",
                                Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }

                            }
                        }));

                        result = rowsAffected.Equals(1) ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
                        break;

                    case ClientType.Lexmark:
                        rowsAffected = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand>() {
                            new SQLDeleteCommand()
                            {
                                Table = "NorratorClientLexmark",
                                Where = new List<KeyValuePair<string, SQLData>>() {
                                    new KeyValuePair<string, SQLData>("ID", new SQLData() { DataType = DataType.Integer, Value = client.Id.ToString() })
                                }

                            }
                        }));

                        result = rowsAffected.Equals(1) ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
                        break;

                    // No settings table exists for these types, so result keeps the outcome of the
                    // Clients delete.
                    case ClientType.Solvimex:
                    case ClientType.All:
                    case ClientType.PCClientPro:
                    case ClientType.PrinterClient:
                    default:
                        break;
                }                
            }
            catch(Exception ex)
            {
                // The exception is turned into the returned message; unlike SaveClient, nothing is
                // logged here.
                result = ex.Message;
            }

            // For types without a settings table, an empty string means the Clients delete
            // affected one row. For the others, it means the settings delete affected one row.
            return result;
        }
    }
}
