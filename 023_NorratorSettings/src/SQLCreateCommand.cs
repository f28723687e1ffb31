/*
 * Builds the CREATE TABLE statement for SQLite or SQL Server from the command's table name and
 * ordered column list. Each column carries its type, size, default, key, auto-increment and
 * not-null flags. The primary-key columns are gathered first, so the per-column loop knows whether
 * to mark a key inline or leave it to a table-level constraint added after the loop. Both branches
 * write a trailing comma after every piece and cut the last one off with Remove.
 */
using Norrator.Database;
using System;
using System.Collections.Generic;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// CreateTable command
		/// </summary>
		public partial class SQLCreateCommand : SQLCommand
		{
			public override string ToString(EngineType type)
			{
				#region "SQLite"
				KeyValuePair<string, SQLData> data;
				string Query = string.Empty;
				// Counted once before the loop. Exactly one key column is marked PRIMARY KEY
				// inline, two or more produce a composite constraint at the end, and none produces
				// no key at all.
				List<KeyValuePair<string, SQLData>> PrimaryKeys = this.Columns.FindAll(x => x.Value.PrimaryKey);
				
				switch (type)
				{
					case EngineType.SQLite:
						Query += string.Format(@"CREATE TABLE IF NOT EXISTS {0} ( ", this.Table);
						foreach (KeyValuePair<string, SQLData> pair in this.Columns)
						{
							data = pair;
							Query += string.Format(@"[{0}] {1} ", data.Key, data.Value.DataType.ToString().ToUpper());

							if (!string.IsNullOrEmpty(data.Value.DataSize))
								Query += string.Format(@"( {0} ) ", data.Value.DataSize);

							if (!string.IsNullOrEmpty(data.Value.Default))
								Query += string.Format(@"DEFAULT {0} ", data.Value.FormatDefault());

							if (data.Value.DefaultEmpty)
								Query += string.Format(@"DEFAULT '' ");

							if (data.Value.DefaultDate)
								Query += string.Format(@"DEFAULT (datetime('now','localtime')) ");

							if (data.Value.PrimaryKey && PrimaryKeys.Count == 1)
								Query += string.Format(@"PRIMARY KEY ");

							if (data.Value.AutoIncrement)
								Query += string.Format(@"AUTOINCREMENT ");

							if (data.Value.NotNull)
								Query += string.Format(@"NOT NULL ");

							Query += ",";
						}

						// Drops the comma left by the last column. With an empty column list it
						// drops the space after the opening parenthesis instead.
						Query = Query.Remove(Query.Length - 1);
						// For key columns A and B this appends ", PRIMARY KEY ( A,B) " before the
						// closing " );".
						if (PrimaryKeys.Count > 1)
						{
							Query += string.Format(@", PRIMARY KEY ( ");
							foreach (KeyValuePair<string, SQLData> key in PrimaryKeys)
							{
								Query += string.Format(@"{0},", key.Key);
							}
							Query = Query.Remove(Query.Length - 1);
							Query += string.Format(@") ");
						}
						Query += @" );";
						break;
					#endregion

					#region "SQLServer"
					case EngineType.SQLServer:
						// On SQL Server the table is created only when missing, like the SQLite
						// branch which keeps an existing table.
						Query += string.Format(@"if object_id(N'{0}') is null ", this.Table);
						Query += string.Format(@"CREATE TABLE [{0}] (", this.Table);
						foreach (KeyValuePair<string, SQLData> pair in this.Columns)
						{
							// Text and VarChar become NTEXT and NVARCHAR here; other types are
							// upper-cased as in the SQLite branch.
							Query += string.Format(@"[{0}] {1} ", pair.Key,
								pair.Value.DataType == DataType.Text || pair.Value.DataType == DataType.VarChar ? "N" + pair.Value.DataType.ToString().ToUpper() : pair.Value.DataType.ToString().ToUpper());

							// No size is written for Text, so a Text column stays a plain NTEXT.
							if (!string.IsNullOrEmpty(pair.Value.DataSize) && pair.Value.DataType != DataType.Text)
								Query += string.Format(@"( {0} ) ", pair.Value.DataSize);

							if (!string.IsNullOrEmpty(pair.Value.Default))
								Query += string.Format(@"DEFAULT {0} ", pair.Value.FormatDefault());

							if (pair.Value.DefaultEmpty)
								Query += string.Format(@"DEFAULT '' ");

							if (pair.Value.DefaultDate)
								Query += string.Format(@"DEFAULT (getDate()) ");

							if (pair.Value.PrimaryKey && PrimaryKeys.Count == 1)
								Query += string.Format(@"PRIMARY KEY ");

							// Auto-increment maps to an identity column that starts at 1 and steps
							// by 1.
							if (pair.Value.AutoIncrement)
								Query += string.Format(@"IDENTITY(1,1) ");

							if (pair.Value.NotNull)
								Query += string.Format(@"NOT NULL ");

							Query += ",";
						}

						Query = Query.Remove(Query.Length - 1);
						if (PrimaryKeys.Count > 1)
						{
							Query += string.Format(@", PRIMARY KEY ( ");
							foreach (KeyValuePair<string, SQLData> key in PrimaryKeys)
							{
								Query += string.Format(@"{0},", key.Key);
							}
							Query = Query.Remove(Query.Length - 1);
							Query += string.Format(@") ");
						}
						Query += @" );";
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
