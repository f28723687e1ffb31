/*
 * Builds a statement, for SQLite or SQL Server, that writes one row in place of any existing
 * match. SQLite uses REPLACE INTO with the names and values from Columns and never reads Where.
 * SQL Server has no REPLACE statement, so that branch deletes the rows matching Where and then
 * inserts the row. Both steps run inside one transaction.
 */
using Norrator.Database;
using System.Collections.Generic;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// REPLACE command
		/// </summary>
		public class SQLReplaceCommand : SQLCommand
		{
			/// <summary>
			/// Table name
			/// </summary>
			public string Table;

			/// <summary>
			/// Columns
			/// </summary>
			public List<KeyValuePair<string, SQLData>> Columns;

			/// <summary>
			/// Where statements
			/// </summary>
			public List<KeyValuePair<string, SQLData>> Where;

			/// <summary>
			/// Constructor
			/// </summary>
			public SQLReplaceCommand()
			{
				this.Table = string.Empty;
				this.Columns = new List<KeyValuePair<string, SQLData>>();
				this.Where = new List<KeyValuePair<string, SQLData>>();
			}

			public override string ToString(EngineType type)
			{
				#region "SQLite"
				KeyValuePair<string, SQLData> pair, pair1;
				string Query = string.Empty;
				bool Identity;
				switch (type)
				{
					case EngineType.SQLite:
						Query += string.Format(@"REPLACE INTO {0} ( ", this.Table);
						foreach (KeyValuePair<string, SQLData> element in this.Columns)
						{
							pair = element;
							Query += string.Format(@"{0},", pair.Key);
						}
						Query = Query.Remove(Query.Length - 1);
						Query += string.Format(@" ) VALUES( ");
						foreach (KeyValuePair<string, SQLData> pair3 in this.Columns)
						{
							pair1 = pair3;
							// DefaultDate columns get the local current time; every other value is
							// a literal from FormatValue(false).
							if (pair1.Value.DefaultDate)
								Query += string.Format(@"datetime('now','localtime'),");
							else
								Query += string.Format(@"{0},", pair1.Value.FormatValue(false));
						}
						Query = Query.Remove(Query.Length - 1);
						Query += string.Format(@" );");
						break;
				#endregion

					#region "SQLServer"
					case EngineType.SQLServer:
						Query += @"begin try begin transaction; ";
						Query += string.Format(@"DELETE FROM [{0}] ", this.Table);
						// Every Where entry is an equality joined by AND, so keys Id and Lang give
						// WHERE [Id] = x AND [Lang] = y. With an empty Where list the delete has
						// no condition and clears the whole table before the insert.
						for (int i = 0; i < this.Where.Count; i++)
						{
							if (i == 0)
								Query += string.Format(@"WHERE [{0}] = {1}",
									this.Where[i].Key, this.Where[i].Value.FormatValue(false));
							else
								Query += string.Format(@" AND [{0}] = {1}",
									this.Where[i].Key, this.Where[i].Value.FormatValue(false));
						}
						Query += @";";
						// Any auto-increment column wraps the insert in IDENTITY_INSERT ON and
						// OFF, so the given identity value can be written.
						Identity = this.Columns.FindAll(x => x.Value.AutoIncrement).Count > 0;
						if (Identity)
							Query += string.Format(@"SET IDENTITY_INSERT [{0}] ON; ", this.Table);
						Query += string.Format(@"INSERT INTO [{0}] ( ", this.Table);
						foreach (KeyValuePair<string, SQLData> element in this.Columns)
						{
							pair = element;
							Query += string.Format(@"[{0}],", pair.Key);
						}
						Query = Query.Remove(Query.Length - 1);
						Query += string.Format(@" ) VALUES( ");
						foreach (KeyValuePair<string, SQLData> pair3 in this.Columns)
						{
							pair1 = pair3;
							if (pair1.Value.DefaultDate)
								Query += string.Format(@"getDate(),");
							else
								Query += string.Format(@"{0},", pair1.Value.FormatValue(false));
						}
						Query = Query.Remove(Query.Length - 1);
						Query += string.Format(@" );");
						if (Identity)
							Query += string.Format(@"SET IDENTITY_INSERT [{0}] OFF; ", this.Table);
						// An error in either step rolls back the delete and is raised again to the
						// caller.
						Query += @" commit transaction; end try begin catch if @@TRANCOUNT > 0 rollback transaction; throw; end catch;";
						break;
				}
					#endregion
				#region "return"
				// An engine type matched by neither case returns an empty string.
				return Query;
				#endregion
			}
		}
	}
}
