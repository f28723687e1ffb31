/*
 * Reads and writes the server version kept in the Global table, and loads client records from the
 * Clients table into ClientSettings objects through the shared _engine. GetClient is where a
 * client row is mapped to settings and the maker-specific extra settings are attached. The lookups
 * by IP, by type and by keyword take only the ID from each row their own query returns, then call
 * GetClient for it. Each client found therefore costs a second query plus any extra-settings load.
 * Reading the version turns every failure into Resource.Unknown, while writing it passes failures
 * on to the caller.
 */
using Norrator.Database;
using Norrator.Language;
using Norrator.Log;
using Norrator.Settings.Clients;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Norrator.Settings
{
    public partial class Manager
    {
        private string GetServerVersion()
        {
            string version = "11.0.1.1";
            try
            {
                // Reads the Value column of the Global row whose Key equals Resource.Version, as a
                // single scalar string.
                version = _engine.ExceuteScalarReturnString(new SQLSelectCommand()
                {
                    Objects = { Resource.Value },
                    Table = Resource.Global,
                    Where = new List<KeyValuePair<string, SQLData>>()
                    {
                        new KeyValuePair<string, SQLData>(Resource.Key, new SQLData()
                        {
                            DataType = DataType.Text,
                            Value = Resource.Version
                        })
                    }
                });
                // A missing row or an empty stored value gives Resource.Unknown rather than an
                // empty string.
                if (String.IsNullOrEmpty(version))
                    version = Resource.Unknown;
            }
            catch
            {
                // Any exception from the query is swallowed, so callers always get a string and
                // never an error from this method.
                version = Resource.Unknown;
            }
            return version;
        }

        private void ServerVersion(string version)
        {
            try
            {
                // Writes the given text into the Value column of the same Global row that
                // GetServerVersion reads, matched on Key = Resource.Version.
                _engine.ExecuteNonQuery(new List<SQLCommand>()
                {
                    new SQLUpdateCommand()
                    {
                        Table = Resource.Global,
                        Columns = new List<KeyValuePair<string, SQLData>>()
                        {
                            new KeyValuePair<string, SQLData>(Resource.Value, new SQLData()
                            {
                                DataType = DataType.VarChar,
                                Value = version
                            })
                        },
                        Where = new List<KeyValuePair<string, SQLData>>()
                        {
                            new KeyValuePair<string, SQLData>(Resource.Key, new SQLData()
                            {
                                DataType = DataType.VarChar,
                                Value = Resource.Version
                            })
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // Failures are not handled here, so a caller that stores the version must deal
                // with database errors itself.
                throw ex;
            }
        }

        //
        // CLIENT FUNCION
        //

        public Norrator.Settings.Clients.ClientSettings GetClient(int id)
        {
            // Logged at detailed level with the numeric ID, for example "Loading client 7" if the
            // resources hold those words.
            General.Detailed(String.Format("{0} {1} {2}", Norrator.Language.Resource.Loading, Norrator.Language.Resource.Client.ToLower(), id));
            // Returned as is when no row matches the ID, so a missing client comes back as a
            // settings object with default values, not null.
            var settings = new Norrator.Settings.Clients.ClientSettings();

            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Clients",
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>()
                {
                    new KeyValuePair<string, SQLData>("ID", (new SQLData(){DataType = DataType.Integer, Value = id.ToString()}))
                }
            }))
            {
                // If more than one row matched, each later row overwrites the fields set by the
                // row before it.
                while (dr.Read())
                {
                    // Convert.ToInt32 throws on a DBNull value, so a row with a NULL ID, Type or
                    // Group_ID stops the load with an exception.
                    settings.Id = Convert.ToInt32(dr["ID"]);
                    // The stored integer is cast straight to ClientType, and this value chooses
                    // the extra-settings loader in the switch below.
                    settings.Type = (ClientType)Convert.ToInt32(dr[Resource.Type]);
                    // Runs a separate group lookup for every client loaded.
                    settings.Group = GetGroup(Convert.ToInt32(dr["Group_ID"]));
                    // A flag is true only when the stored text equals ValueStatusEnable ("1"); any
                    // other value, including empty, gives false.
                    settings.Status = dr[Resource.Status].ToString().Equals(ValueStatusEnable);
                    settings.Authentication = dr[Resource.Authentication].ToString().Equals(ValueStatusEnable);
                    settings.Username = dr[Resource.Username].ToString();
                    settings.Password = dr[Resource.Password].ToString();
                    settings.Name = dr[Resource.Name].ToString();
                    settings.Description = dr[Resource.Description].ToString();
                    settings.IP = dr[Resource.IP].ToString();
                    settings.InstallResult = dr[Resource.InstallResult].ToString();

                    try
                    {
                        // Any exception from reading this column or from the setter that parses it
                        // is swallowed, and the property keeps the value the new settings object
                        // gave it.
                        settings.AllowedWorkflowsFromString = dr["AllowedWorkflows"].ToString();
                    }
                    catch
                    {
                        //Not set
                    }

                    // Only the extra-settings property that matches the maker is filled, and the
                    // others stay unset. Several client types share one loader: DradeVio,
                    // OlivettiOpenAPI and Develop use the OpenAPI settings, and Jalrovik and
                    // Olivetti use the Ixvavel. Any type not listed loads no extra
                    // settings.
                    switch (settings.Type)
                    {
                        case Norrator.Settings.Clients.ClientType.DradeVio:
                        case Norrator.Settings.Clients.ClientType.OlivettiOpenAPI:
                        case Norrator.Settings.Clients.ClientType.Develop:
                            General.Debug(String.Format("{0} {1}", Norrator.Language.Resource.Loading, Resource.OpenAPI));
                            settings.ExtraSettingsOpenApi = this.GetClientExtraSettingsOpenAPI(settings.Id);
                            break;
                        case Norrator.Settings.Clients.ClientType.Ricoh:
                            General.Debug(String.Format("{0} {1}", Norrator.Language.Resource.Loading, Resource.Ricoh));
                            settings.ExtrasettingsRicoh = this.GetClientExtraSettingsRicoh(settings.Id);
                            break;
                        case Norrator.Settings.Clients.ClientType.Samsung:
                            General.Debug(String.Format("{0} {1}", Norrator.Language.Resource.Loading, Resource.Samsung));
                            settings.ExtrasettingsSamsung = this.GetClientExtraSettingsSamsung(settings.Id);
                            break;
                        case Norrator.Settings.Clients.ClientType.Jalrovik:
                        case Norrator.Settings.Clients.ClientType.Olivetti:
                            // Olivetti clients log the Jalrovik label, because they share that
                            // branch.
                            General.Debug(String.Format("{0} {1}", Norrator.Language.Resource.Loading, Resource.Jalrovik));
                            settings.ExtrasettingsJalrovik = this.GetClientExtraSettingsJalrovik(settings.Id);
                            break;
                        case Norrator.Settings.Clients.ClientType.Xerox:
                            General.Debug(String.Format("{0} {1}", Norrator.Language.Resource.Loading, Resource.Xerox));
                            settings.ExtraSettingsXerox = this.LoadXeroxExtraSettings(settings.Id);
                            break;
                        case Norrator.Settings.Clients.ClientType.Sharp:
                            General.Debug(String.Format("{0} {1}", Norrator.Language.Resource.Loading, Resource.Sharp));
                            settings.ExtrasettingsSharp = this.LoadSharpExtraSettings(settings.Id);
                            break;
                        case Norrator.Settings.Clients.ClientType.Lexmark:
                            // The log uses the LexmarkBestAPI label, which differs from the maker
                            // name.
                            General.Debug(String.Format("{0} {1}", Norrator.Language.Resource.Loading, Resource.LexmarkBestAPI));
                            settings.ExtrasettingsLexmark = this.LoadLexmarkExtraSettings(settings.Id);
                            break;
                    }
                }
            }
            return settings;
        }

        public ClientSettings GetClientByIP(string ip)
        {
            // The lookup is keyed on the IP text, so it has to match the stored value exactly,
            // with no address normalising.
            General.Detailed(String.Format("{0} {1} {2}", Norrator.Language.Resource.Loading, Norrator.Language.Resource.Client.ToLower(), ip));
            var settings = new Norrator.Settings.Clients.ClientSettings();

            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Clients",
                AllObjects = true,
                Where = new List<KeyValuePair<string, SQLData>>()
                {
                    new KeyValuePair<string, SQLData>(Resource.IP, (new SQLData(){DataType = DataType.Text, Value = ip, ConvertToVarChar = true}))
                }
            }))
            {
                // Only the ID is taken from each matching row; GetClient reloads the full record,
                // so when several clients share an IP the last row read wins.
                while (dr.Read())
                {
                    settings.Id = Convert.ToInt32(dr["ID"]);
                    // GetClient runs its own queries while this reader is still open.
                    settings = this.GetClient(settings.Id);
                }
            }
            // With no match, this is a fresh ClientSettings with default values, as in GetClient.
            return settings;
        }

        public int GetClientsCount(ClientType type)
        {
            General.Detailed(String.Format("{0} {1} {2}", Norrator.Language.Resource.Loading, Norrator.Language.Resource.Clients, type));
            var where = new List<KeyValuePair<string, SQLData>>();

            // ClientType.All adds no condition, so the count covers every row in Clients.
            if (type != ClientType.All)
            {
                where.Add(new KeyValuePair<string, SQLData>(Resource.Type, new SQLData()
                {
                    DataType = DataType.Integer,
                    Value = ((int)type).ToString()
                }));
            }

            // Counts rows with a count query rather than loading them.
            return _engine.ExecuteScalarReturnInt(new SQLSelectCommand()
            {
                Table = "Clients",
                CountObjects = true,
                Where = where
            });
        }

        public List<ClientSettings> GetClients(ClientType type)
        {
            General.Detailed(String.Format("{0} {1} {2}", Norrator.Language.Resource.Loading, Norrator.Language.Resource.Clients, type));
            List<ClientSettings> clients = new List<ClientSettings>();
            var where = new List<KeyValuePair<string, SQLData>>();

            // Uses the same filter as GetClientsCount, so the list length matches that count when
            // the table doesn't change between the two calls.
            if (type != ClientType.All)
            {
                where.Add(new KeyValuePair<string, SQLData>(Resource.Type, new SQLData()
                {
                    DataType = DataType.Integer,
                    Value = ((int)type).ToString()
                }));
            }

            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Clients",
                AllObjects = true,
                Where = where
            }))
            {
                // Clients are added in the order the reader returns the rows.
                while (dr.Read())
                {
                    var client = new ClientSettings();
                    client.Id = Convert.ToInt32(dr["ID"]);
                    // Each row costs a full GetClient load, including group and extra settings, so
                    // the whole list needs one query per client plus the first one.
                    client = this.GetClient(client.Id);
                    clients.Add(client);
                }
            }
            return clients;
        }

        public List<ClientSettings> SearchClients(string keyword)
        {
            General.Detailed(String.Format("{0} {1} {2}", Norrator.Language.Resource.Searching, Norrator.Language.Resource.Clients, keyword));
            List<ClientSettings> clients = new List<ClientSettings>();
            var where = new List<KeyValuePair<string, SQLData>>();

            where.Add(new KeyValuePair<string, SQLData>(Resource.Name, new SQLData
            {
                DataType = DataType.VarChar,
                Value = keyword,
                Like = true,
                OR = true
            }));
            where.Add(new KeyValuePair<string, SQLData>(Resource.IP, new SQLData()
            {
                DataType = DataType.Text,
                Value = keyword,
                Like = true,
                OR = true
            }));
            where.Add(new KeyValuePair<string, SQLData>(Resource.Description, new SQLData()
            {
                DataType = DataType.Text,
                Value = keyword,
                Like = true,
                OR = true
            }));
            ClientType type = new ClientType();
            // The parse ignores case, so "xerox" gives ClientType.Xerox and also matches clients
            // by type. Enum.TryParse also accepts plain numbers, so a keyword such as "3" adds a
            // condition on type value 3.
            if (Enum.TryParse(keyword, true, out type))
            {
                where.Add(new KeyValuePair<string, SQLData>(Resource.Type, new SQLData()
                {
                    DataType = DataType.Integer,
                    Value = ((int)type).ToString(),
                    Like = true,
                    OR = true
                }));
            }

            using (DbDataReader dr = _engine.ExecuteReader(new SQLSelectCommand()
            {
                Table = "Clients",
                AllObjects = true,
                Where = where
            }))
            {
                while (dr.Read())
                {
                    var client = new ClientSettings();
                    client.Id = Convert.ToInt32(dr["ID"]);
                    // As in GetClients, the full record is reloaded through GetClient for each row
                    // that matched.
                    client = this.GetClient(client.Id);
                    
                    clients.Add(client);
                }
            }
            // An empty list is returned when nothing matches; the method never returns null.
            return clients;
        }
    }
}
