/*
 * Builds a DELETE statement for SQLite or SQL Server from a table name and an ordered list of
 * conditions keyed by column name. The first condition opens the WHERE clause. Each later one is
 * joined with OR when its OR flag is set, otherwise with AND. With no conditions the statement has
 * no WHERE clause and removes every row of the table.
 */
using Norrator.Database;
using System.Collections.Generic;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// DELETE command
		/// </summary>
		public class SQLDeleteCommand : SQLCommand
		{
			/// <summary>
			/// Table name
			/// </summary>
			public string Table;

			/// <summary>
			/// Where statements
			/// </summary>
			public List<KeyValuePair<string, SQLData>> Where;

			/// <summary>
			/// Constructor
			/// </summary>
			public SQLDeleteCommand()
			{
				this.Table = string.Empty;
				this.Where = new List<KeyValuePair<string, SQLData>>();
			}

			public override string ToString(EngineType type)
			{
				#region "SQLite"
				string Query = string.Empty;
				switch (type)
				{
					case EngineType.SQLite:
						Query += string.Format(@"DELETE FROM {0} ", this.Table);
						// Each condition picks its operator in this order: IS NULL, else LIKE when
						// Like is set, else != for NotEqual, else =. The operator is followed by
						// the value from FormatValue(false).
						for (int i = 0; i < this.Where.Count; i++)
						{
							if (i == 0)
							{
								// When IsNull is set the key is tested with IS NULL.
								if (this.Where[i].Value.IsNull)
								{
									Query += string.Format(@"WHERE {0} IS NULL ", this.Where[i].Key);
									continue;
								}

								// The OR flag of the first condition is never read, since it has
								// nothing before it to join.
								Query += string.Format(@"WHERE {0} {1} {2} ", this.Where[i].Key, this.Where[i].Value.Like ? @"LIKE" : this.Where[i].Value.NotEqual ? @"!=" : @"=", this.Where[i].Value.FormatValue(false));
								continue;
							}
							if (this.Where[i].Value.IsNull)
							{
								Query += string.Format(@"{0} {1} IS NULL ", this.Where[i].Value.OR ? @"OR" : @"AND", this.Where[i].Key);
							}
							else
							{
								// For a second condition Name with OR and Like set, this appends
								// "OR Name LIKE " and the formatted value.
								Query += string.Format(@"{0} {1} {2} {3} ", this.Where[i].Value.OR ? @"OR" : @"AND", this.Where[i].Key, this.Where[i].Value.Like ? @"LIKE" : this.Where[i].Value.NotEqual ? @"!=" : @"=", this.Where[i].Value.FormatValue(false));
							}
						}
						Query += ";";
						break;
				#endregion

					#region "SQLServer"
					case EngineType.SQLServer:
						Query += string.Format(@"DELETE FROM [{0}] ", this.Table);
						for (int i = 0; i < this.Where.Count; i++)
						{
							if (i == 0)
							{
								if (this.Where[i].Value.IsNull)
								{
									// With ConvertToVarChar the column is compared as
									// convert(varchar(max), [col]) rather than as the bare
									// bracketed column.
									Query += string.Format(@"WHERE {0} IS NULL ", this.Where[i].Value.ConvertToVarChar ? @"convert(varchar(max), [" + this.Where[i].Key + @"])" : @"[" + this.Where[i].Key + @"]");
									continue;
								}

								Query += string.Format(@"WHERE {0} {1} {2} ", this.Where[i].Value.ConvertToVarChar ? @"convert(varchar(max), [" + this.Where[i].Key + @"])" : @"[" + this.Where[i].Key + @"]",
									this.Where[i].Value.Like ? @"LIKE" : this.Where[i].Value.NotEqual ? @"!=" : @"=", this.Where[i].Value.FormatValue(false));
								continue;
							}
							if (this.Where[i].Value.IsNull)
							{
								Query += string.Format(@"{0} {1} IS NULL ", this.Where[i].Value.OR ? @"OR" : @"AND", 
									this.Where[i].Value.ConvertToVarChar ? @"convert(varchar(max), [" + this.Where[i].Key + @"])" : @"[" + this.Where[i].Key + @"]");
							}
							else
							{
								Query += string.Format(@"{0} {1} {2} {3} ", this.Where[i].Value.OR ? @"OR" : @"AND",
									this.Where[i].Value.ConvertToVarChar ? @"convert(varchar(max), [" + this.Where[i].Key + @"])" : @"[" + this.Where[i].Key + @"]",
									this.Where[i].Value.Like ? @"LIKE" : this.Where[i].Value.NotEqual ? @"!=" : @"=", this.Where[i].Value.FormatValue(false));
							}
						}
						Query += ";";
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
