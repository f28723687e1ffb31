/*
 * Reads, counts, saves and deletes trigger records in the triggers table through the shared
 * engine. The list and lookup methods query only to collect primary keys and then call GetTrigger
 * once per row, so GetTrigger is the one place that maps columns onto a TriggerSettings and
 * deserializes its settings. SaveTrigger chooses insert or update from the id. For a new trigger
 * it computes the order index from GetTriggers and writes the new key back through its ref
 * parameter. Save and remove report the outcome as a string: empty on success, otherwise a
 * resource message or the exception text.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Norrator.Database;
using Norrator.Log;
using Norrator.Settings.Triggers;
using Norrator.Utility;
using _Language = Norrator.Language;
using _Settings = Norrator.Settings;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// Returns the triggers of one workflow sorted by ascending order index; a workflow with no
		/// rows gives an empty list. Each reader row supplies only the key and the full record
		/// comes from a separate GetTrigger query, so n triggers cost n + 1 queries.
		/// </summary>
		public List<_Settings.Triggers.TriggerSettings> GetTriggers(Int32 workflowid)
		{
			General.Detailed(string.Format("{0} {1}", _Language.Resource.Loading, _Language.Resource.Triggers));

			List<Settings.Triggers.TriggerSettings> result = new List<TriggerSettings>();

			using (DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_TRIGGERS, AllObjects = true, Where=new List<KeyValuePair<string, SQLData>>{new KeyValuePair<string, SQLData>("WorkflowId", new SQLData{DataType = Database.DataType.Integer, Value = workflowid.ToString()})}, Order = new List<KeyValuePair<string,SQLData>>{new KeyValuePair<string,SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData{DataType = Database.DataType.Integer})} })) 
			{
				while (dr.Read()) 
				{
					TriggerSettings temp = new TriggerSettings();

					temp.Id = Convert.ToInt32(dr[MyData.PK_TRIGGERS]);

					// The placeholder holding only the id is replaced by the fully loaded record;
					// if GetTrigger finds no row for the key it returns null, and that null is
					// what gets added to the list.
					temp = GetTrigger(temp.Id);
					result.Add(temp);
				}
			}

			return result;
		}
        
        /// <summary>
        /// Collects triggers from every workflow whose type column equals the given text, sorted by
        /// order index, and loads each one through GetTrigger.
        /// </summary>
        public List<_Settings.Triggers.TriggerSettings> GetTriggersByTriggerType(string type)
        {
            General.Detailed(string.Format("{0} {1}", _Language.Resource.Loading, _Language.Resource.Triggers));

            List<Settings.Triggers.TriggerSettings> result = new List<TriggerSettings>();

			using (DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_TRIGGERS, AllObjects = true, Where = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_TYPE, new SQLData { DataType = Database.DataType.Text, Value = type, ConvertToVarChar = true }) }, Order = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData { DataType = Database.DataType.Integer }) } }))
			{
                while (dr.Read()) 
				{
					TriggerSettings temp = new TriggerSettings();

					temp.Id = Convert.ToInt32(dr[MyData.PK_TRIGGERS]);

					temp = GetTrigger(temp.Id);
					result.Add(temp);
				}
			}
          
			return result;
		}
        
        /// <summary>
        /// Compares the string argument with the path id column across all workflows, then sorts
        /// the results by order index and loads each one through GetTrigger.
        /// </summary>
        public List<_Settings.Triggers.TriggerSettings> GetTriggersByType(string type)
        {
            General.Detailed(string.Format("{0} {1}", _Language.Resource.Loading, _Language.Resource.Triggers));

            List<Settings.Triggers.TriggerSettings> result = new List<TriggerSettings>();

			using (DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_TRIGGERS, AllObjects = true, Where = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_PATHID, new SQLData { DataType = Database.DataType.Text, Value = type, ConvertToVarChar = true }) }, Order = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData { DataType = Database.DataType.Integer }) } }))
			{
                while (dr.Read()) 
				{
					TriggerSettings temp = new TriggerSettings();

					temp.Id = Convert.ToInt32(dr[MyData.PK_TRIGGERS]);

					temp = GetTrigger(temp.Id);
					result.Add(temp);
				}
			}
          
			return result;
		}
        
        /// <summary>
        /// Narrows the path id filter of the overload above to one workflow by adding a second
        /// Where entry for the workflow id.
        /// </summary>
        public List<_Settings.Triggers.TriggerSettings> GetTriggersByType(Int32 workflowid, string type)
        {
            General.Detailed(string.Format("{0} {1}", _Language.Resource.Loading, _Language.Resource.Triggers));

            List<Settings.Triggers.TriggerSettings> result = new List<TriggerSettings>();

			using (DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_TRIGGERS, AllObjects = true, Where = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>("WorkflowId", new SQLData { DataType = Database.DataType.Integer, Value = workflowid.ToString() }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_PATHID, new SQLData { DataType = Database.DataType.Text, Value = type, ConvertToVarChar = true }) }, Order = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData { DataType = Database.DataType.Integer }) } }))
			{
                while (dr.Read()) 
				{
					TriggerSettings temp = new TriggerSettings();

					temp.Id = Convert.ToInt32(dr[MyData.PK_TRIGGERS]);

					temp = GetTrigger(temp.Id);
					result.Add(temp);
				}
			}
          
			return result;
		}

		/// <summary>
		/// Looks up a trigger by order index alone, with no workflow filter. When several workflows
		/// share the index, each row overwrites the previous result and the last row read wins; it
		/// returns null when nothing matches.
		/// </summary>
		public TriggerSettings GetTriggerByOrder(Int32 value)
		{
			General.Detailed(string.Format("{0} {1} {2}", _Language.Resource.Loading, _Language.Resource.Trigger.ToLower(), value));
			TriggerSettings result = null;

			using (DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_TRIGGERS, AllObjects = true, Where = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData { DataType = Database.DataType.Integer, Value = value.ToString() }) } }))
			{
				while (dr.Read()) 
				{
					result = new TriggerSettings();
					result.Id = Convert.ToInt32(dr[MyData.PK_TRIGGERS]);

					result = GetTrigger(result.Id);
				}
			}

			return result;
		}

		/// <summary>
		/// Returns null when no row has this key; otherwise the reader's columns are copied onto a
		/// new TriggerSettings.
		/// </summary>
		public TriggerSettings GetTrigger(Int32 id)
		{
			General.Detailed(string.Format("{0} {1} {2}", _Language.Resource.Loading, _Language.Resource.Trigger.ToLower(), id));
			TriggerSettings result = null;

			using (DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_TRIGGERS, AllObjects = true, Where = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData.PK_TRIGGERS, new SQLData { DataType = Database.DataType.Integer, Value = id.ToString() }) } }))
			{
				while (dr.Read()) 
				{
					result = new TriggerSettings();
					result.Id = Convert.ToInt32(dr[MyData.PK_TRIGGERS]);
					result.PathId = dr[MyData._COLUMN_NAME_TRIGGERS_PATHID].ToString();
					result.WorkflowId = Convert.ToInt32(dr[MyData._COLUMN_NAME_TRIGGERS_WORKFLOWID]);
					result.Type = dr[MyData._COLUMN_NAME_TRIGGERS_TYPE].ToString();
					result.Connections = dr[MyData._COLUMN_NAME_TRIGGERS_CONNECTIONS].ToString();
					// The settings column holds the text that ObjectToString produces in
					// SaveTrigger; StringToObject restores the object and the cast requires it to
					// be a Triggers.Settings.
					result.Settings = (Settings.Triggers.Settings)dr[MyData._COLUMN_NAME_TRIGGERS_SETTINGS].ToString().StringToObject();

					try
					{
						// A value that cannot be converted, such as a database null, falls back to
						// order index 0 instead of failing the whole load.
						result.OrderIndex = Convert.ToInt32(dr[MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX]);
					}
					catch
					{
						result.OrderIndex = 0;
					}					
				}
			}

			return result;
		}
		
		/// <summary>
		/// Counts the workflow's triggers with a count query instead of loading them, so the result
		/// is a plain integer.
		/// </summary>
		public Int32 GetTriggersCount(Int32 workflowId)
		{		
			General.Detailed(string.Format("{0} {1}", _Language.Resource.Loading, _Language.Resource.Triggers));
			return engine.ExecuteScalarReturnInt(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_TRIGGERS, CountObjects = true, Where=new List<KeyValuePair<string, SQLData>>{new KeyValuePair<string, SQLData>("WorkflowId", new SQLData{DataType = Database.DataType.Integer, Value = workflowId.ToString()})}, Order = new List<KeyValuePair<string,SQLData>>{new KeyValuePair<string,SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData{DataType = Database.DataType.Integer})} });
		}

		/// <summary>
		/// Inserts when the id is -1 and otherwise updates the row with that id. The ref parameter
		/// lets an insert hand the new key and the computed order index back to the caller. Returns
		/// an empty string on success, a resource message when the affected row count is not
		/// exactly one, or the exception message after logging it.
		/// </summary>
		public string SaveTrigger(ref TriggerSettings trigger)
		{
			string result = string.Empty;
			Boolean newItem = false;

			try
			{
				if(trigger.Id == -1)
				{
					General.Detailed(string.Format("{0} {1}", _Language.Resource.Saving, _Language.Resource.Trigger.ToLower()));
					newItem = true;
				}
				else 
				{
					General.Detailed(string.Format("{0} {1}", _Language.Resource.Updating, _Language.Resource.Trigger.ToLower()));
					newItem = false;
				}

				if(newItem)
				{
                    // A new trigger goes to the end of its workflow: with 3 existing triggers
                    // (indexes 0 to 2) it gets index 3. It takes one more than the highest
                    // existing index, so gaps left by removed triggers do not cause duplicates.
                    trigger.OrderIndex = 0;
                    // Worked example: existing indexes 0, 2 and 5 move the value from 0 to 1, then
                    // 3, then 6; with no triggers it stays 0. The null check skips rows that
                    // GetTrigger could not load.
                    foreach (TriggerSettings existing in GetTriggers(trigger.WorkflowId))
                    {
                        if (existing != null && existing.OrderIndex >= trigger.OrderIndex)
                        {
                            trigger.OrderIndex = existing.OrderIndex + 1;
                        }
                    }

					// Settings is serialized with ObjectToString and sent as a parameter; the
					// insert counts as successful only when exactly one row is affected.
					if (engine.ExecuteNonQuery(new List<Manager.SQLCommand>() { new Manager.SQLInsertCommand() { Table = MyData._TABLE_NAME_TRIGGERS, Columns = { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_PATHID, new SQLData { DataType = Database.DataType.Text, Value = trigger.PathId }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_WORKFLOWID, new SQLData { DataType = Database.DataType.Integer, Value = trigger.WorkflowId.ToString() }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_TYPE, new SQLData { DataType = Database.DataType.Text, Value = trigger.Type }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_CONNECTIONS, new SQLData { DataType = Database.DataType.Text, Value = trigger.Connections }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_SETTINGS, new SQLData { DataType = Database.DataType.Text, Value = trigger.Settings.ObjectToString(), Parameterized = true }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData { DataType = Database.DataType.Integer, Value = trigger.OrderIndex.ToString() }) } } }) != 1)
					{
						result = Language.Resource.SQL_InsertNotSuccessfully;
					}
					else
					{
						// Reads the key the database just assigned and stores it in the caller's
						// object, so a later save of the same object updates the row instead of
						// inserting again.
						trigger.Id = engine.ExecuteScalarReturnInt(new Manager.SQLSelectCommand { Table = MyData._TABLE_NAME_TRIGGERS, LastInsertedId = true });
					}
				}
				else 
				{
                    // Rewrites every column, order index included, for the row matched by the
                    // primary key; if no row matches, such as for an id that no longer exists, the
                    // update failure message is returned.
                    if (engine.ExecuteNonQuery(new List<Manager.SQLCommand>() { new Manager.SQLUpdateCommand() { Table = MyData._TABLE_NAME_TRIGGERS, Columns = { new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_PATHID, new SQLData { DataType = Database.DataType.Text, Value = trigger.PathId }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_WORKFLOWID, new SQLData { DataType = Database.DataType.Integer, Value = trigger.WorkflowId.ToString() }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_TYPE, new SQLData { DataType = Database.DataType.Text, Value = trigger.Type }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_CONNECTIONS, new SQLData { DataType = Database.DataType.Text, Value = trigger.Connections }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_SETTINGS, new SQLData { DataType = Database.DataType.Text, Value = trigger.Settings.ObjectToString(), Parameterized = true }), new KeyValuePair<string, SQLData>(MyData._COLUMN_NAME_TRIGGERS_ORDERINDEX, new SQLData { DataType = Database.DataType.Integer, Value = trigger.OrderIndex.ToString() }) }, Where = { new KeyValuePair<string, SQLData>(MyData.PK_TRIGGERS, new SQLData { DataType = Database.DataType.Integer, Value = trigger.Id.ToString() }) } } }) != 1)
					{
						result = Language.Resource.SQL_UpdateNotSuccessfully;
					}
				}
			}
			catch(Exception e)
			{
				General.Error(e.Message);
				result = e.Message;
			}

			return result;
		}

		/// <summary>
		/// Deletes the row with the trigger's id and returns an empty string only when exactly one
		/// row was removed. An id with no row returns the delete failure message, and an exception
		/// is logged and returned as text. The remaining triggers keep their order indexes, and the
		/// max + 1 rule in SaveTrigger does not need them to be contiguous.
		/// </summary>
		public string RemoveTrigger(TriggerSettings trigger)
		{
			General.Detailed(string.Format("{0} {1} {2}", _Language.Resource.Deleting, _Language.Resource.Trigger.ToLower(), trigger.Id));
			string result = string.Empty;

			try
			{
				if(Convert.ToInt32(engine.ExecuteNonQuery(new List<Manager.SQLCommand>() { new Manager.SQLDeleteCommand() { Table = MyData._TABLE_NAME_TRIGGERS, Where = { new KeyValuePair<string, SQLData>(MyData.PK_TRIGGERS, new SQLData { DataType = Database.DataType.Integer, Value = trigger.Id.ToString() }) } } })).Equals(1))
				{
					result = string.Empty;
				}
				else
				{
					result = Language.Resource.SQL_DeleteNotSuccessfully;
				}	
			}
			catch(Exception e)
			{
                General.Error(e.Message);
                result = e.Message;
			}
			
			return result;
		}
	}
}
