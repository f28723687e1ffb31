/*
 * Reads, writes and deletes repository object rows through the shared _engine by building SQL
 * command objects rather than SQL text. SearchObjects finds matching row IDs and reloads each full
 * object through GetRepositoryObject. SaveRepositoryObject first checks for a name clash under the
 * same parent and user, then inserts or updates depending on whether the Id is -1.
 * DeleteRepositoryObject removes the object row and then clears its blacklist, history and tag
 * rows in that order. The save and delete methods report results as a string that is empty on
 * success and holds a message on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Norrator.Settings.Repository;
using Norrator.Database;
using System.Data.SQLite;
using Norrator.Log;
using Norrator.Language;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// Search objects: Collections, Documents, Groups, Users, Lists, ...
		/// </summary>
		/// <param name="keyword"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		public List<ObjectSettings> SearchObjects(String keyword, Int32 userId)
		{
			// Logs the search at detailed level before any query runs, so the keyword and user
			// show up in the log even if the query throws.
			General.Detailed(String.Format("{0} {1} by keyword '{2}; and user '{3}'", Resource.Searching, Resource.Entry, keyword, userId));

			// The list stays empty when nothing matches, and callers get an empty list rather than
			// null.
			List<ObjectSettings> arrReturn = new List<ObjectSettings>();

			var dbManager = _engine;

			// Build Query Condition
			SQLSelectCommand selectCommand = new SQLSelectCommand
			{
				Table = ObjectSettings.TABLENAME,
				AllObjects = true
			};
			// The user ID is always added as the first condition, and the three LIKE conditions
			// after it carry OR = true; how these flags group with the user condition is left to
			// the SQL builder.
			selectCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.User, new Database.SQLData { DataType = Database.DataType.Integer, Value = userId.ToString() }));
			// The same keyword is matched with LIKE against name, description and path, so a hit
			// in any one of the three columns can return the row.
			selectCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Name, new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR = true }));
			selectCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Description, new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR = true }));
			selectCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Path, new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR = true }));
			using (DbDataReader drResult = dbManager.ExecuteReader(selectCommand))
			{
				while (drResult.Read())
				{
					// Only the ID column is read from the row; the temporary object exists just to
					// hold that ID.
					ObjectSettings obj = new ObjectSettings();
					obj.Id = Convert.ToInt32(drResult[ObjectSettings.Columns.ID]);

					// Returns the grouping object depending on the type
					obj = GetRepositoryObject(obj.Id, -2, false);

					// Results are added in the order the reader returns them, and one extra load
					// runs per matching row.
					arrReturn.Add(obj);
				}
			}

			return arrReturn;
		}


		/// <summary>
		/// obj is passed by ref so a newly inserted object gets its database ID written back to the
		/// caller's variable; the return value is empty on success or holds a message.
		/// </summary>
		public String SaveRepositoryObject(ref ObjectSettings obj, Boolean modifiedName = true)
		{
			String strReturn = String.Empty;

			try
			{
				// The name-clash check runs only when modifiedName is true, so callers that leave
				// the name unchanged skip this extra query.
				if (modifiedName)
				{
					// Build Query Condition
					SQLSelectCommand selectCommand = new SQLSelectCommand
					{
						Table = ObjectSettings.TABLENAME,
						AllObjects = true
					};
					// Candidate rows must share the name, parent and user with obj;
					// ConvertToVarChar is set only on the name condition.
					selectCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Name, new Database.SQLData { DataType = Database.DataType.Text, Value = obj.Name, ConvertToVarChar = true }));
					selectCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Parent, new Database.SQLData { DataType = Database.DataType.Integer, Value = obj.Parent.ToString() }));
					selectCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.User, new Database.SQLData { DataType = Database.DataType.Integer, Value = obj.User.ToString() }));
					using (DbDataReader drResult = _engine.ExecuteReader(selectCommand))
					{
						while (drResult.Read())
						{
							Int32 parentId = Convert.ToInt32(drResult[ObjectSettings.Columns.ID]);

							// The exact C# comparison rechecks the name, and rows whose ID equals
							// obj.Id are skipped so an object does not clash with itself. For
							// example, saving object 7 named "A" finds only row 7 and passes,
							// while a row 9 named "A" under the same parent and user makes the
							// method return the clash message.
							if (drResult[ObjectSettings.Columns.Name].ToString() == obj.Name && parentId != obj.Id)
							{
								// Returning here means nothing is inserted or updated when a clash
								// is found.
								return String.Format(Resource.Object_AlreadyExisting, Resource.Name.ToLower());
							}
						}
					}
				}

				// An Id of -1 marks an object not yet stored, so it takes the insert path; any
				// other value is treated as an existing row.
				if (obj.Id == -1)
				{
					// New object; therefore insert to database
					General.Detailed(String.Format("{0} {1}", Resource.Saving, Resource.Entry.ToLower()));

					var dbManager = _engine;
					List<SQLCommand> arrInsertCommands = new List<SQLCommand>();
					SQLInsertCommand insertCommand = new SQLInsertCommand
					{
						Table = ObjectSettings.TABLENAME
					};
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Checksum, new SQLData { DataType = DataType.Text, Value = obj.Checksum }));
					// Dates are formatted with Global.DATEFORMAT and the invariant culture so the
					// stored text does not change with the thread's culture.
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.CreateDate, new SQLData { DataType = DataType.Text, Value = obj.CreateDate.ToString(Global.DATEFORMAT, CultureInfo.InvariantCulture) }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Description, new SQLData { DataType = DataType.Text, Value = obj.Description }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Length, new SQLData { DataType = DataType.Integer, Value = obj.Length.ToString() }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.ModifiedDate, new SQLData { DataType = DataType.Text, Value = obj.ModifiedDate.ToString(Global.DATEFORMAT, CultureInfo.InvariantCulture) }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Name, new SQLData { DataType = DataType.Text, Value = obj.Name }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Parent, new SQLData { DataType = DataType.Integer, Value = obj.Parent.ToString() }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Path, new SQLData { DataType = DataType.Text, Value = obj.Path }));
					// Enum values are stored as their integer value in text form, to match the
					// Integer data type.
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Type, new SQLData { DataType = DataType.Integer, Value = ((Int32)obj.Type).ToString() }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.User, new SQLData { DataType = DataType.Integer, Value = obj.User.ToString() }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.History, new SQLData { DataType = DataType.Integer, Value = obj.History.ToString() }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Hits, new SQLData { DataType = DataType.Integer, Value = obj.Hits.ToString() }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.SubType, new SQLData { DataType = DataType.Integer, Value = ((Int32)obj.SubType).ToString() }));
					insertCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.SpecialType, new SQLData { DataType = DataType.Integer, Value = ((Int32)obj.SpecialType).ToString() }));

					arrInsertCommands.Add(insertCommand);

					// The single insert is wrapped in a list because ExecuteNonQuery takes a list
					// of commands and returns an affected-row count.
					Int32 executedResult = dbManager.ExecuteNonQuery(arrInsertCommands);
					// Only exactly one affected row counts as success; only in that case is the
					// new ID read back.
					if (executedResult.Equals(1))
					{
						// Reads the last inserted ID through a select with LastInsertedId and
						// stores it in obj.Id, so the caller's object leaves the -1 state.
						obj.Id = _engine.ExecuteScalarReturnInt(new SQLSelectCommand { Table = ObjectSettings.TABLENAME, LastInsertedId = true });
					}
					else
					{
						strReturn = Resource.SQL_InsertNotSuccessfully;
					}
				}
				else
				{
					// Object does exist; therefore update the object
					General.Detailed(String.Format("{0} {1} (ID: {2})", Resource.Updating, Resource.Entry.ToLower(), obj.Id));

					var dbManager = _engine;
					List<SQLCommand> arrInsertCommands = new List<SQLCommand>();
					SQLUpdateCommand updateCommand = new SQLUpdateCommand
					{
						Table = ObjectSettings.TABLENAME
					};
					// The update writes the same fourteen columns as the insert, so every field of
					// obj overwrites the stored row, not just the changed ones.
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Checksum, new SQLData { DataType = DataType.Text, Value = obj.Checksum }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.CreateDate, new SQLData { DataType = DataType.Text, Value = obj.CreateDate.ToString(Global.DATEFORMAT, CultureInfo.InvariantCulture) }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Description, new SQLData { DataType = DataType.Text, Value = obj.Description }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Length, new SQLData { DataType = DataType.Integer, Value = obj.Length.ToString() }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.ModifiedDate, new SQLData { DataType = DataType.Text, Value = obj.ModifiedDate.ToString(Global.DATEFORMAT, CultureInfo.InvariantCulture) }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Name, new SQLData { DataType = DataType.Text, Value = obj.Name }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Parent, new SQLData { DataType = DataType.Integer, Value = obj.Parent.ToString() }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Path, new SQLData { DataType = DataType.Text, Value = obj.Path }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Type, new SQLData { DataType = DataType.Integer, Value = ((Int32)obj.Type).ToString() }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.User, new SQLData { DataType = DataType.Integer, Value = obj.User.ToString() }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.History, new SQLData { DataType = DataType.Integer, Value = obj.History.ToString() }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.Hits, new SQLData { DataType = DataType.Integer, Value = obj.Hits.ToString() }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.SubType, new SQLData { DataType = DataType.Integer, Value = ((Int32)obj.SubType).ToString() }));
					updateCommand.Columns.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.SpecialType, new SQLData { DataType = DataType.Integer, Value = ((Int32)obj.SpecialType).ToString() }));

					// The ID condition limits the update to this object's row.
					updateCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.ID, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));

					arrInsertCommands.Add(updateCommand);

					Int32 executedResult = dbManager.ExecuteNonQuery(arrInsertCommands);
					// Any count other than one, including zero when no row has that ID, is
					// reported as a failed update.
					if (executedResult != 1)
					{
						strReturn = Resource.SQL_UpdateNotSuccessfully;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception during the check or the write is logged and its message is
				// returned instead of being thrown, so callers must check the returned string.
				General.Error(ex.Message);
				strReturn = ex.Message;
			}

			return strReturn;
		}

		/// <summary>
		/// Returns an empty string on success or a message on failure; exceptions are logged and
		/// their message is returned.
		/// </summary>
		public String DeleteRepositoryObject(ObjectSettings obj)
		{
			General.Detailed(String.Format("{0} {1} (ID: {2})", Resource.Deleting, Resource.Entry.ToLower(), obj.Id));

			String strReturn = String.Empty;

			try
			{
				var dbManager = _engine;
				List<SQLCommand> arrInsertCommands = new List<SQLCommand>();
				SQLDeleteCommand deleteCommand = new SQLDeleteCommand
				{
					Table = ObjectSettings.TABLENAME
				};
				deleteCommand.Where.Add(new KeyValuePair<string, SQLData>(ObjectSettings.Columns.ID, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));
				arrInsertCommands.Add(deleteCommand);

				// The object row is deleted first; affecting zero rows means nothing with this ID
				// existed, and the dependency cleanup below is skipped.
				strReturn = Convert.ToInt32(dbManager.ExecuteNonQuery(arrInsertCommands)) > 0 ? String.Empty : Resource.SQL_DeleteNotSuccessfully;

				if (String.IsNullOrEmpty(strReturn))
				{
					// Remove dependencies in blacklist
					var dbManager1 = _engine;
					SQLSelectCommand useQuery = new SQLSelectCommand
					{
						Table = BlacklistSettings.TABLENAME,
						CountObjects = true
					};
					useQuery.Where.Add(new KeyValuePair<string, SQLData>(BlacklistSettings.Columns.ObjectId, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));
					// Counting first matters because the delete result is judged by an affected
					// count above zero; deleting when no blacklist rows exist would affect zero
					// rows and be reported as a failure.
					if (dbManager1.ExecuteScalarReturnInt(useQuery) > 0)
					{
						var dbManager2 = _engine;
						List<SQLCommand> delCommands = new List<SQLCommand>();
						SQLDeleteCommand deleteCommand1 = new SQLDeleteCommand
						{
							Table = BlacklistSettings.TABLENAME
						};
						deleteCommand1.Where.Add(new KeyValuePair<string, SQLData>(BlacklistSettings.Columns.ObjectId, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));
						delCommands.Add(deleteCommand1);

						strReturn = Convert.ToInt32(dbManager2.ExecuteNonQuery(delCommands)) > 0 ? String.Empty : Resource.SQL_DeleteNotSuccessfully;
					}
				}

				// Remove dependencies in history
				if (String.IsNullOrEmpty(strReturn))
				{
					var dbManager1 = _engine;
					SQLSelectCommand useQuery = new SQLSelectCommand
					{
						Table = HistorySettings.TABLENAME,
						CountObjects = true
					};
					useQuery.Where.Add(new KeyValuePair<string, SQLData>(HistorySettings.Columns.ObjectId, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));
					// As with the blacklist, the history delete runs only when matching rows
					// exist, so an object without history does not cause a false failure.
					if (dbManager1.ExecuteScalarReturnInt(useQuery) > 0)
					{
						var dbManager2 = _engine;
						List<SQLCommand> delCommands = new List<SQLCommand>();
						SQLDeleteCommand deleteCommand1 = new SQLDeleteCommand
						{
							Table = HistorySettings.TABLENAME
						};
						deleteCommand1.Where.Add(new KeyValuePair<string, SQLData>(HistorySettings.Columns.ObjectId, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));
						delCommands.Add(deleteCommand1);

						strReturn = Convert.ToInt32(dbManager2.ExecuteNonQuery(delCommands)) > 0 ? String.Empty : Resource.SQL_DeleteNotSuccessfully;
					}
				}

				// Remove dependencies in tags
				if (String.IsNullOrEmpty(strReturn))
				{
					var dbManager1 = _engine;
					SQLSelectCommand useQuery = new SQLSelectCommand
					{
						Table = TagSettings.TABLENAME,
						CountObjects = true
					};
					useQuery.Where.Add(new KeyValuePair<string, SQLData>(TagSettings.Columns.ObjectId, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));
					// Tags are cleared last with the same count-then-delete pattern, and its
					// result decides the final return value when every earlier step succeeded.
					if (dbManager1.ExecuteScalarReturnInt(useQuery) > 0)
					{
						var dbManager2 = _engine;
						List<SQLCommand> delCommands = new List<SQLCommand>();
						SQLDeleteCommand deleteCommand1 = new SQLDeleteCommand
						{
							Table = TagSettings.TABLENAME
						};
						deleteCommand1.Where.Add(new KeyValuePair<string, SQLData>(TagSettings.Columns.ObjectId, new SQLData { DataType = DataType.Integer, Value = obj.Id.ToString() }));
						delCommands.Add(deleteCommand1);

						strReturn = Convert.ToInt32(dbManager2.ExecuteNonQuery(delCommands)) > 0 ? String.Empty : Resource.SQL_DeleteNotSuccessfully;
					}
				}
			}
			catch (Exception ex)
			{
				// Errors thrown at any stage are logged, and the exception message is returned in
				// place of the success or failure text. Steps that completed before the error are
				// not undone.
				General.Error(ex.Message);
				strReturn = ex.Message;
			}

			return strReturn;
		}
	}
}
