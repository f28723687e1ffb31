/*
 * Reads and writes per-client data through the shared _engine: which clients belong to a group, a
 * log of typed statistics events, and extra settings rows kept per device model in separate
 * tables. Every statement is built as a command object holding column names paired with SQLData,
 * and values are passed as text tagged with a DataType, so ids and enums go through ToString and
 * flags are stored as "1" or "0". The private loaders each read the rows matching a client id into
 * a new settings object, where the last row read wins and defaults come back when no row matches.
 * The Save methods write the whole row in one replace keyed on ClientId and return true only for
 * exactly one affected row. DeleteAllClientsFromGroup and AddStatistics log failures and return
 * them as a message, CountClientsInGroup logs and returns 0, and the loaders, GetStatistics and
 * the Save methods let engine exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Norrator.Database;
using Norrator.Language;
using Norrator.Settings.Client;
using Norrator.Log;
using System.Security.Policy;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Dynamic;

namespace Norrator.Settings
{
	public partial class Manager
	{
		#region Statistics

		/// <summary>
		/// Removes every membership row for group id from the MachinesInGroups table and reports
		/// the outcome as a string: empty means success, anything else is a message for display.
		/// Only the link rows are deleted; the group itself and the client records are not touched
		/// by this statement.
		/// </summary>
		public string DeleteAllClientsFromGroup(int id)
		{
			// Detailed-level trace built from localized resources, so the wording follows the
			// active language; the group id is appended as a number.
			General.Detailed(String.Format("{0} {1} from {2} with an id {3}", Resource.Deleting, Resource.Clients.ToLower(),
			                               Resource.Group.ToLower(), id));
			// Starts empty so a caller can test success with string.IsNullOrEmpty; every path
			// below overwrites it.
			string result = string.Empty;
			try
			{
				// A single-command batch. The returned value is the affected-row count, which is
				// compared with zero below to tell success from failure.
				var c = _engine.ExecuteNonQuery(new List<SQLCommand>
				                        {
				                        	new SQLDeleteCommand
				                        		{
				                        			// The WHERE clause filters only on GroupId, so every
				                        			// client linked to this group is removed at once,
				                        			// whatever its client id.
				                        			Table = DB.Table.MachinesInGroups,
				                        			Where =
				                        				new List<KeyValuePair<string, SQLData>>
				                        					{
				                        						new KeyValuePair<string, SQLData>(DB.Column.GroupId,
				                        						                                  new SQLData
				                        						                                  	{
				                        						                                  		DataType = DataType.Integer,
				                        						                                  		Value = id.ToString()
				                        						                                  	})
				                        					}
				                        		}
				                        });
				// Any positive count is success. A group that has no members gives 0 affected rows
				// and so returns SQL_DeleteNotSuccessfully even though nothing went wrong; for
				// example, a group with 3 members gives c = 3 and an empty result, while a group
				// with none gives the message.
				result = c > 0 ? string.Empty : Resource.SQL_DeleteNotSuccessfully;
			}
			catch (Exception ex)
			{
				// The exception is logged and then swallowed, so the caller sees only the message
				// text and not the exception type or stack.
				General.Error(ex.Message);
				// Returning ex.Message keeps the "empty means success" contract: a failure always
				// yields non-empty text, as long as the exception carries a message.
				result = ex.Message;
			}

			return result;
		}

		/// <summary>
		/// Counts the MachinesInGroups rows whose GroupId equals id, which is the number of clients
		/// linked to that group.
		/// </summary>
		public int CountClientsInGroup(int id)
		{
			General.Detailed(String.Format("{0} {1} from {2} with an id {3}", Resource.Checking, Resource.Clients.ToLower(),
			                               Resource.Group.ToLower(), id));
			// Stays 0 when the query throws, so a failed count cannot be told apart from an empty
			// group by the return value alone; only the error log shows the difference.
			var result = 0;
			try
			{
				// CountObjects asks the engine for a row count rather than the rows themselves,
				// and ExecuteScalarReturnInt hands back that single number as an int.
				result = _engine.ExecuteScalarReturnInt(new SQLSelectCommand
				                                        {
				                        	Table = DB.Table.MachinesInGroups,
				                        	CountObjects = true,
				                        	Where = new List<KeyValuePair<string, SQLData>>
				                        			{
				                        				new KeyValuePair<string, SQLData>(DB.Column.GroupId,
				                        				                                  new SQLData
				                        				                                  	{
				                        				                                  		DataType = DataType.Integer,
				                        				                                  		Value = id.ToString()
				                        				                                  	})
				                        			}
				                        });
			}
			catch (Exception ex)
			{
				// Only the message is logged; the method then falls through and returns the
				// initial 0.
				General.Error(ex.Message);
			}
			// For example, a group with clients 4, 9 and 12 linked returns 3, and a group with no
			// rows returns 0.
			return result;
		}

		/// <summary>
		/// Records one statistics event for client id by inserting a new row into the Statistics
		/// table; each call adds a row, so counts grow by one per call. Returns an empty string on
		/// success, or a message on failure.
		/// </summary>
		public string AddStatistics(Clients.ClientStats type, int id)
		{
			General.Debug(String.Format("Called function AddStatistics for the statistics type {0} to client number {1}", type,
			                            id));
			var result = string.Empty;
			try
			{
				// Plain insert with no WHERE clause and no key check, so calling twice with the
				// same type and client stores two rows, and GetStatistics will count both.
				var affected = _engine.ExecuteNonQuery(new List<SQLCommand>
				                                  	     	{
				                                  	     		new SQLInsertCommand
				                                  	     			{
				                                  	     				// The event type is stored as the enum member's name
				                                  	     				// via type.ToString(), not its numeric value, so
				                                  	     				// renaming a ClientStats member would stop
				                                  	     				// GetStatistics from matching rows written under the
				                                  	     				// old name.
				                                  	     				Table = DB.Table.Statistics,
				                                  	     				Columns = new List<KeyValuePair<string, SQLData>>
				                                  	     				          	{
				                                  	     				          		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
				                                  	     				          		                                  new SQLData
				                                  	     				          		                                  	{
				                                  	     				          		                                  		DataType = DataType.Integer,
				                                  	     				          		                                  		Value = id.ToString()
				                                  	     				          		                                  	}),
				                                  	     				          		new KeyValuePair<string, SQLData>(DB.Column.Type,
				                                  	     				          		                                  new SQLData
				                                  	     				          		                                  	{
				                                  	     				          		                                  		DataType = DataType.Text,
				                                  	     				          		                                  		Value = type.ToString()
				                                  	     				          		                                  	})
				                                  	     				          	}
				                                  	     			}
				                                  	     	});

				// Success means exactly one inserted row; any other count gives
				// SQL_InsertNotSuccessfully. Convert.ToInt32 turns the engine's count into an int
				// before comparing it with 1.
				result = Convert.ToInt32(affected).Equals(1) ? string.Empty : Resource.SQL_InsertNotSuccessfully;
			}
			catch (Exception ex)
			{
				// As in the group methods, the error is logged and reduced to its message, so
				// callers only need to check for an empty string.
				General.Error(ex.Message);
				result = ex.Message;
			}
			return result;
		}

		/// <summary>
		/// Counts the statistics events recorded for client id. A specific type counts only rows of
		/// that type, while ClientStats.All counts every row for the client. Engine exceptions are
		/// not caught here, unlike in AddStatistics.
		/// </summary>
		public int GetStatistics(Clients.ClientStats type, int id)
		{
			General.Debug(String.Format("Called function GetStatistics for the statistics type {0} to the client number {1}", type,
			                            id));

			// The client filter is always present; the type filter below is added only when
			// needed, so the conditions are combined against the same client.
			var where = new List<KeyValuePair<string, SQLData>>
			            	{
			            		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			            		                                  new SQLData
			            		                                  	{
			            		                                  		DataType = DataType.Integer,
			            		                                  		Value = id.ToString()
			            		                                  	})
			            	};

			// All acts as "no type filter". For example, a client with two rows of one type and
			// one of another returns 2 for that first type and 3 for All. The type is compared by
			// its enum name, matching how AddStatistics stored it.
			if (type != Clients.ClientStats.All)
				where.Add(new KeyValuePair<string, SQLData>(DB.Column.Type,
				                                            new SQLData
				                                            	{
				                                            		DataType = DataType.Text,
				                                            		Value = type.ToString()
				                                            	}));


			// Returns the scalar count directly; a client with no statistics rows gives 0.
			return _engine.ExecuteScalarReturnInt(new SQLSelectCommand
			                                      	{
			                                      		Table = DB.Table.Statistics,
			                                      		CountObjects = true,
			                                      		Where = where
			                                      	});
		}

		#endregion

		#region OpenAPI

		/// <summary>
		/// Builds the OpenAPI model settings for one client from the ModelOpenAPI table. With no
		/// matching row the object keeps its constructor defaults and ClientId is not assigned
		/// here, so callers get a default object rather than null.
		/// </summary>
		private ClientSettingsOpenAPI GetClientExtraSettingsOpenAPI(int clientId)
		{
			// Created before the query so that a missing row still yields a usable object.
			var result = new ClientSettingsOpenAPI();

			// The reader is disposed by the using block even if a column conversion below throws,
			// which releases the connection's result set.
			using (var reader = _engine.ExecuteReader(new SQLSelectCommand
			                                          	{
			                                          		Table = DB.Table.ModelOpenAPI,
			                                          		AllObjects = true,
			                                          		Where =
			                                          			new List<KeyValuePair<string, SQLData>>
			                                          				{
			                                          					new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                                          					                                  new SQLData
			                                          					                                  	{
			                                          					                                  		DataType = DataType.Integer,
			                                          					                                  		Value = clientId.ToString()
			                                          					                                  	})
			                                          				}
			                                          	}))
			{
				// Each matching row overwrites every field, so if several rows share the client
				// id, the last one read is what is returned.
				while (reader.Read())
				{
					// Stored integers are turned back into the version enums with Enum.ToObject,
					// which accepts numbers that have no named member without throwing. A stored
					// 7, for example, yields an enum value of 7 even if no member has that value.
					// Save writes these columns as (int) casts, so the two sides round-trip.
					result.HighestScanVersion = (ClientSettingsOpenAPI.ScanVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.ScanVersion), Convert.ToInt32(reader[DB.Column.ScanAppVersion]));
					result.InstalledScanVersion = (ClientSettingsOpenAPI.ScanVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.ScanVersion), Convert.ToInt32(reader[DB.Column.InstalledScanAppVersion]));
					result.HighestSetupVersion = (ClientSettingsOpenAPI.SetupVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.SetupVersion), Convert.ToInt32(reader[DB.Column.SetupAppVersion]));
					result.InstalledSetupVersion = (ClientSettingsOpenAPI.SetupVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.SetupVersion), Convert.ToInt32(reader[DB.Column.ISetupAppVersion]));
					// ClientId is set only inside the loop, so it is assigned only when a row was
					// actually found.
					result.ClientId = clientId;
					// Text columns are read with ToString(); a NULL column comes back as DBNull,
					// whose ToString returns an empty string, so NULLs load as "" rather than
					// null.
					result.MachinePassword = reader[DB.Column.MachinePassword].ToString();
					result.MachineUsername = reader[DB.Column.MachineUsername].ToString();
					result.OpenApiPassword = reader[DB.Column.OpenApiPassword].ToString();
					result.OpenApiUsername = reader[DB.Column.OpenApiUsername].ToString();
					result.ModelName = reader[DB.Column.ModelName].ToString();
					// Flags are true only for the exact text "1", which matches how
					// SaveOpenApiExtraSettings writes them. A stored 0, a NULL (read as "") or any
					// other text loads as false.
					result.SSL = reader[DB.Column.UseSSL].ToString().Equals("1");
					result.LastInstallResult = reader[DB.Column.LastInstallResult].ToString();
					// Same "1"-means-true rule as SSL; the doubled parentheses around "1" change
					// nothing.
					result.WebClient = reader[DB.Column.UseWebClient].ToString().Equals(("1"));
					result.Authentication = reader[DB.Column.UseAuthentication].ToString().Equals(("1"));
					result.ButtonName = reader[DB.Column.ButtonName].ToString();
				}
			}

			return result;
		}

		/// <summary>
		/// Writes all OpenAPI settings for a client as one full row. Every column is sent, so any
		/// field left unset on settings is written as well rather than preserved from the old row.
		/// Returns true only when the engine reports exactly one affected row; engine exceptions
		/// are not caught.
		/// </summary>
		public bool SaveOpenApiExtraSettings(int clientId, ClientSettingsOpenAPI settings)
		{
			// ClientId is marked PrimaryKey and also used in the WHERE clause, so the replace
			// targets that client's single row and creates it when it is absent.
			var result = _engine.ExecuteNonQuery(new List<SQLCommand>
			                             	{
			                             		new SQLReplaceCommand
			                             			{
			                             				// The column list mirrors what
			                             				// GetClientExtraSettingsOpenAPI reads: each value
			                             				// written here must be readable there, so adding a
			                             				// field means adding it in both places with the same
			                             				// column name and encoding.
			                             				Table = DB.Table.ModelOpenAPI,
			                             				Columns = new List<KeyValuePair<string, SQLData>>
			                             				          	{
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Integer,
			                             				          		                                  		Value = clientId.ToString(),
			                             				          		                                  		PrimaryKey = true
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.MachinePassword,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.MachinePassword
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.MachineUsername,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.MachineUsername
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.ModelName,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.ModelName
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.OpenApiPassword, new SQLData
			                             				          		                                                             {
			                             				          		                                                             	DataType = DataType.Text,
			                             				          		                                                             	Value = settings.OpenApiPassword
			                             				          		                                                             }),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.ScanAppVersion, new SQLData
			                             				          		                                       {
			                             				          		                                       	DataType = DataType.Integer,
			                             				          		                                       	Value = ((int)settings.HighestScanVersion).ToString()
			                             				          		                                       }),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.InstalledScanAppVersion, new SQLData
			                             				          		                                                      {
			                             				          		                                                      	DataType = DataType.Integer,
			                             				          		                                                      	Value = ((int)settings.InstalledScanVersion).ToString()
			                             				          		                                                      }),
																		new KeyValuePair<string, SQLData>(DB.Column.SetupAppVersion, new SQLData
			                             				          		                                       {
			                             				          		                                       	DataType = DataType.Integer,
			                             				          		                                       	Value = ((int)settings.HighestSetupVersion).ToString()
			                             				          		                                       }),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.ISetupAppVersion, new SQLData
			                             				          		                                                      {
			                             				          		                                                      	DataType = DataType.Integer,
			                             				          		                                                      	Value = ((int)settings.InstalledSetupVersion).ToString()
			                             				          		                                                      }),
																		new KeyValuePair<string, SQLData>(DB.Column.UseSSL, new SQLData
			                             				          		                                  {
			                             				          		                                  	DataType = DataType.Integer, Value = settings.SSL ? "1" : "0"
			                             				          		                                  }),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.OpenApiUsername, new SQLData
			                             				          		                                                              {
			                             				          		                                                              	DataType = DataType.Text,
			                             				          		                                                              	Value = settings.OpenApiUsername
			                             				          		                                                              }),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.LastInstallResult, new SQLData
			                             				          		                                                               {
			                             				          		                                                               	DataType = DataType.Text,
			                             				          		                                                               	Value = settings.LastInstallResult
			                             				          		                                                               }),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.UseWebClient, new SQLData
			                             				          		                                                          {
			                             				          		                                                          	DataType = DataType.Integer,
			                             				          		                                                          	Value = settings.WebClient ? "1" : "0"
			                             				          		                                                          }),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.UseAuthentication, new SQLData
			                             				          		                                                               {
			                             				          		                                                               	DataType = DataType.Integer,
			                             				          		                                                               	Value = settings.Authentication ? "1" : "0"
			                             				          		                                                               }),
																		new KeyValuePair<string, SQLData>(DB.Column.ButtonName, new SQLData
			                             				          		                                  {
			                             				          		                                  	DataType = DataType.Text,
			                             				          		                                  	Value = settings.ButtonName
			                             				          		                                  })
			                             				          	},
			                             				Where = new List<KeyValuePair<string, SQLData>>
			                             				        	{
			                             				        		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                             				        		                                  new SQLData
			                             				        		                                  	{
			                             				        		                                  		DataType = DataType.Integer,
			                             				        		                                  		Value = clientId.ToString()
			                             				        		                                  	})
			                             				        	}
			                             			}
			                             	});


			// Equals(1) means a count of zero or of more than one both give false, so callers
			// treat anything but a single row as a failed save.
			return result.Equals(1);
		}

		#endregion

		#region Jalrovik

		/// <summary>
		/// Loads the Ixvavel for one client. With no matching row, the defaults are
		/// returned and SetId is never called.
		/// </summary>
		private ClientSettingsJalrovik GetClientExtraSettingsJalrovik(int clientId)
		{
			// Fresh defaults are the fallback when the query finds nothing.
			var settings = new ClientSettingsJalrovik();

			using (var reader = _engine.ExecuteReader(new SQLSelectCommand
			                                          	{
			                                          		Table = DB.Table.ModelJalrovikExtra,
			                                          		AllObjects = true,
			                                          		Where =
			                                          			new List<KeyValuePair<string, SQLData>>
			                                          				{
			                                          					new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                                          					                                  new SQLData
			                                          					                                  	{
			                                          					                                  		DataType = DataType.Integer,
			                                          					                                  		Value = clientId.ToString()
			                                          					                                  	})
			                                          				}
			                                          	}))
			{
				// Each matching row overwrites the fields, so with duplicate client rows the last
				// row read is returned.
				while (reader.Read())
				{
					// Keeping the id call inside the loop ties it to a found row; moving it before
					// the loop would stamp the id on a default object too.
					settings.SetClientId(clientId);		
					settings.Serial = reader[DB.Column.Serial].ToString();		
					settings.LastInstallResult = reader[DB.Column.LastInstallResult].ToString();		
					settings.Username = reader[DB.Column.JalrovikUsername].ToString();		
					// Like the other text columns, a NULL password loads as an empty string, since
					// DBNull's ToString returns String.Empty.
					settings.Password = reader[DB.Column.Passsword].ToString();
				}
			}

			return settings;
		}

		/// <summary>
		/// Replaces the client's Jalrovik row in one statement keyed on ClientId. This method is
		/// true only for exactly one affected row; engine exceptions are not caught.
		/// </summary>
		public bool SaveJalrovikExtraSettings(int clientId, ClientSettingsJalrovik settings)
		{
			// The single-command batch has its affected-row count compared with 1 directly on the
			// call result, so result is already the boolean outcome.
			var result =  _engine.ExecuteNonQuery(
										 new List<SQLCommand>
								  	     	{
												new SQLReplaceCommand
			                             			{
			                             				Table = DB.Table.ModelJalrovikExtra,
			                             				Columns = new List<KeyValuePair<string, SQLData>>
			                             				          	{
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Integer,
			                             				          		                                  		Value = clientId.ToString(),
			                             				          		                                  		PrimaryKey = true
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.Serial,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.Serial
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.LastInstallResult,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.LastInstallResult
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.JalrovikUsername,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.Username
			                             				          		                                  	}),
																		new KeyValuePair<string, SQLData>(DB.Column.Passsword,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.Password
			                             				          		                                  	})
			                             				          	},
			                             				Where = new List<KeyValuePair<string, SQLData>>
			                             				        	{
			                             				        		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                             				        		                                  new SQLData
			                             				        		                                  	{
			                             				        		                                  		DataType = DataType.Integer,
			                             				        		                                  		Value = clientId.ToString()
			                             				        		                                  	})
			                             				        	}
			                             			}
			                             	})
			                             	.Equals(1);

			// The Equals(1) check above is the whole success test; for example, an engine count of
			// 0 or 2 both give false.
			return result;
		}

		#endregion

		#region Ricoh

		/// <summary>
		/// Loads this model's extra settings for one client from the ModelRicohExtra table into a
		/// new object. With no matching row the defaults are returned and SetClientId is not
		/// called.
		/// </summary>
		private ClientSettingsRicoh GetClientExtraSettingsRicoh(int clientId)
		{
			// Default object returned unchanged when no row matches the client id.
			var settings = new ClientSettingsRicoh();

			using (var reader = _engine.ExecuteReader(new SQLSelectCommand
			                                          	{
			                                          		Table = DB.Table.ModelRicohExtra,
			                                          		AllObjects = true,
			                                          		Where =
			                                          			new List<KeyValuePair<string, SQLData>>
			                                          				{
			                                          					new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                                          					                                  new SQLData
			                                          					                                  	{
			                                          					                                  		DataType = DataType.Integer,
			                                          					                                  		Value = clientId.ToString()
			                                          					                                  	})
			                                          				}
			                                          	}))
			{
				// All rows matching the client are read in turn; each overwrites the previous
				// values, so the last row read wins.
				while (reader.Read())
				{
					// Called only for a found row, so a returned default object has not had its
					// client id set here.
					settings.SetClientId(clientId);						
					settings.Serial = reader[DB.Column.Serial].ToString();						
					settings.WebUsername = reader[DB.Column.WebUsername].ToString();						
					settings.WebPassword = reader[DB.Column.WebPassword].ToString();						
					// NULL columns read as empty strings, because DBNull's ToString returns
					// String.Empty.
					settings.LastInstallResult = reader[DB.Column.LastInstallResult].ToString();
				}
			}

			return settings;
		}

		/// <summary>
		/// Replaces the client's row in the ModelRicohExtra table with all five columns from
		/// settings, keyed on ClientId. Returns true only for exactly one affected row; engine
		/// exceptions are not caught.
		/// </summary>
		public bool SaveRicohExtraSettings(int clientId, ClientSettingsRicoh settings)
		{
			// The replace carries the full column set, so every field is overwritten from
			// settings, including empty ones.
			var result = _engine.ExecuteNonQuery(
										 new List<SQLCommand>
								  	     	{
												new SQLReplaceCommand
			                             			{
			                             				// The columns written here match those read by
			                             				// GetClientExtraSettingsRicoh; keep the names and
			                             				// order of fields in step when adding one.
			                             				Table = DB.Table.ModelRicohExtra,
			                             				Columns = new List<KeyValuePair<string, SQLData>>
			                             				          	{
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Integer,
			                             				          		                                  		Value = clientId.ToString(),
			                             				          		                                  		PrimaryKey = true
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.Serial,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.Serial
			                             				          		                                  	}),
			                             				          		new KeyValuePair<string, SQLData>(DB.Column.WebUsername,
			                             				          		                                  new SQLData
			                             				          		                                  	{
			                             				          		                                  		DataType = DataType.Text,
			                             				          		                                  		Value = settings.WebUsername
			                             				          		                                  	}),
																		new KeyValuePair<string, SQLData>(DB.Column.WebPassword,
			                				          		                      new SQLData
			                				          		                      	{
			                				          		                      		DataType = DataType.Text,
			                				          		                      		Value = settings.WebPassword
			                				          		                      	}),
																		new KeyValuePair<string, SQLData>(DB.Column.LastInstallResult,
			                				          		                      new SQLData
			                				          		                      	{
			                				          		                      		DataType = DataType.Text,
			                				          		                      		Value = settings.LastInstallResult
			                				          		                      	})
			                             				          	},
			                             				Where = new List<KeyValuePair<string, SQLData>>
			                             				        	{
			                             				        		new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                             				        		                                  new SQLData
			                             				        		                                  	{
			                             				        		                                  		DataType = DataType.Integer,
			                             				        		                                  		Value = clientId.ToString()
			                             				        		                                  	})
			                             				        	}
			                             			}
			                             	})
			                             	.Equals(1);

			// True only when the engine reports exactly one affected row; any other count is
			// false.
			return result;
		}

		#endregion

		#region Samsung

		/// <summary>
		/// Loads this model's extra settings for one client from the ModelSamsungExtra table. It
		/// reads text fields and two "1"-encoded flags, and returns defaults without calling
		/// SetClientId when no row matches.
		/// </summary>
		private ClientSettingsSamsung GetClientExtraSettingsSamsung(int clientId)
		{
			// Fallback object returned as is when the query yields no row.
			var settings = new ClientSettingsSamsung();

			using (var reader = _engine.ExecuteReader(new SQLSelectCommand
			                                          	{
			                                          		Table = DB.Table.ModelSamsungExtra,
			                                          		AllObjects = true,
			                                          		Where =
			                                          			new List<KeyValuePair<string, SQLData>>
			                                          				{
			                                          					new KeyValuePair<string, SQLData>(DB.Column.ClientId,
			                                          					                                  new SQLData
			                                          					                                  	{
			                                          					                                  		DataType = DataType.Integer,
			                                          					                                  		Value = clientId.ToString()
			                                          					                                  	})
			                                          				}
			                                          	}))
			{
				// Each matching row overwrites the fields, so with duplicate client rows the last
				// one read is returned.
				while (reader.Read())
				{
					settings.SetClientId(clientId);						
					// Text columns load as strings, with NULL read as an empty string through
					// DBNull's ToString.
					settings.ModelName = reader[DB.Column.ModelName].ToString();						
					settings.Serial = reader[DB.Column.Serial].ToString();						
					settings.WebUsername = reader[DB.Column.WebUsername].ToString();						
					settings.WebPassword = reader[DB.Column.WebPassword].ToString();						
					settings.LastInstallResult = reader[DB.Column.LastInstallResult].ToString();						
					// Both flags are true only for the exact text "1"; NULL, 0 or any other stored
					// value loads as false.
					settings.WebClient = reader[DB.Column.UseWebClient].ToString().Equals("1");						
					settings.SmartUX = reader[DB.Column.UseSmartUX].ToString().Equals("1");
				}
			}

			// Returns the filled object, or the defaults when no row existed for clientId.
			return settings;
		}

		#endregion
	}
}
