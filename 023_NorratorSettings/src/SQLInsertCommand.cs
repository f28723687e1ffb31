/*
 * Builds an INSERT statement for SQLite or SQL Server in one of three shapes, chosen by FromTable
 * and FromColumns. With FromTable set and no FromColumns it copies every column of the source
 * table. With FromColumns it copies the listed source columns into the listed target columns. With
 * no FromTable it inserts one row of values taken from Columns, each value being the engine's
 * current-time function, a named parameter or a literal from FormatValue.
 */
using Norrator.Database;
using System.Collections.Generic;
using System.Linq;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// INSERT command
		/// </summary>
		public class SQLInsertCommand : SQLCommand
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
			/// column from
			/// </summary>
			public string FromTable;

			/// <summary>
			/// columns froms
			/// </summary>
			public List<KeyValuePair<string, SQLData>> FromColumns;

			/// <summary>
			/// Constructor
			/// </summary>
			public SQLInsertCommand()
			{
				this.Table = string.Empty;
				this.Columns = new List<KeyValuePair<string, SQLData>>();
				// Null here selects the VALUES form. An empty string does too, since the check
				// uses IsNullOrEmpty.
				this.FromTable = null;
				this.FromColumns = new List<KeyValuePair<string, SQLData>>();
			}

			public override string ToString(EngineType type)
			{
				#region "SQLite"
				KeyValuePair<string, SQLData> Pair, Pair2;
				string Query = string.Empty;
				bool Identity;
				switch (type)
				{
					case EngineType.SQLite:
						if (!string.IsNullOrEmpty(this.FromTable))
						{
							if (this.FromColumns.Count == 0)
							{
								Query += string.Format(@"INSERT INTO '{0}' SELECT * FROM {1}; ", this.Table, this.FromTable);
							}
							else
							{
								// Target and source columns are matched by position, so Columns
								// and FromColumns need the same count in the same order.
								Query += string.Format(@"INSERT INTO {0} ( ", this.Table);
								foreach (KeyValuePair<string, SQLData> pair in this.Columns)
								{
									Pair = pair;
									Query += string.Format(@"{0},", Pair.Key);
								}
								// Removes the comma after the last column name. With an empty
								// Columns list it removes the space after the opening parenthesis
								// instead.
								Query = Query.Remove(Query.Length - 1);
								Query += string.Format(@" ) SELECT ");
								foreach (KeyValuePair<string, SQLData> pair in this.FromColumns)
								{
									Pair2 = pair;
									Query += string.Format(@"{0},", Pair2.Key);
								}
								Query = Query.Remove(Query.Length - 1);
								Query += string.Format(@" FROM {0} ", this.FromTable);
							}
						}
						else
						{
							Query += string.Format(@"INSERT INTO {0} ( ", this.Table);
							foreach (KeyValuePair<string, SQLData> pair in this.Columns)
							{
								Pair = pair;
								Query += string.Format(@"[{0}],", Pair.Key);
							}
							Query = Query.Remove(Query.Length - 1);
							Query += string.Format(@" ) VALUES( ");
							// The value list walks Columns a second time in the same order as the
							// name list, so names and values stay aligned.
							foreach (KeyValuePair<string, SQLData> pair in this.Columns)
							{
								Pair = pair;
								if (Pair.Value.DefaultDate)
									Query += string.Format(@"datetime('now','localtime'),");
								else if (Pair.Value.Parameterized)
									Query += string.Format(@"@{0}{1},", Pair.Key, ParameterSuffix);
								else
									Query += string.Format(@"{0},", Pair.Value.FormatValue(false));
							}
							Query = Query.Remove(Query.Length - 1);
							Query += string.Format(@" );");
						}
						break;
				#endregion
					#region "SQLServer"
					case EngineType.SQLServer:
						if (!string.IsNullOrEmpty(this.FromTable))
						{
							if (this.FromColumns.Count == 0)
							{
								Query += string.Format(@"INSERT INTO [{0}] SELECT * FROM {1}; ", this.Table, this.FromTable);
							}
							else
							{
								Query += string.Format(@"INSERT INTO [{0}] ( ", this.Table);
								foreach (KeyValuePair<string, SQLData> pair in this.Columns)
								{
									Pair = pair;
									Query += string.Format(@"[{0}],", Pair.Key);
								}
								Query = Query.Remove(Query.Length - 1);
								Query += string.Format(@" ) SELECT ");
								foreach (KeyValuePair<string, SQLData> pair in this.FromColumns)
								{
									Pair2 = pair;
									Query += string.Format(@"[{0}],", Pair2.Key);
								}
								Query = Query.Remove(Query.Length - 1);
								Query += string.Format(@" FROM [{0}] ", this.FromTable);
							}
						}
						else
						{
							// When any column is auto-increment, the insert is wrapped in
							// IDENTITY_INSERT ON and OFF so an explicit value can be written to
							// the identity column.
							Identity = this.Columns.FindAll(x => x.Value.AutoIncrement).Count > 0;
							if (Identity)
								Query += string.Format(@"SET IDENTITY_INSERT [{0}] ON; ", this.Table);
							Query += string.Format(@"INSERT INTO [{0}] ( ", this.Table);
							foreach (KeyValuePair<string, SQLData> pair in this.Columns)
							{
								Pair = pair;
								Query += string.Format(@"[{0}],", Pair.Key);
							}
							Query = Query.Remove(Query.Length - 1);
							Query += string.Format(@" ) VALUES( ");
							foreach (KeyValuePair<string, SQLData> pair in this.Columns)
							{
								Pair = pair;
								if (Pair.Value.DefaultDate)
									Query += string.Format(@"getDate(),");
								else if (Pair.Value.Parameterized)
									Query += string.Format(@"@{0}{1},", Pair.Key, ParameterSuffix);
								else
									Query += string.Format(@"{0},", Pair.Value.FormatValue(false));
							}
							Query = Query.Remove(Query.Length - 1);
							Query += string.Format(@" );");
							if (Identity)
								Query += string.Format(@"SET IDENTITY_INSERT [{0}] OFF; ", this.Table);
						}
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
