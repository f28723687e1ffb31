/*
 * Builds a DROP TABLE statement for SQLite or SQL Server that does nothing when the table is
 * absent.
 */
using Norrator.Database;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// DropTable command
		/// </summary>
		public class SQLDropCommand : SQLCommand
		{
			/// <summary>
			/// Table name
			/// </summary>
			public string Table;

			/// <summary>
			/// Constructor
			/// </summary>
			public SQLDropCommand()
			{
				this.Table = string.Empty;
			}

			public override string ToString(EngineType type)
			{
				#region "SQLite"
				string Query = string.Empty;
				switch (type)
				{
					case EngineType.SQLite:
						Query += string.Format(@"DROP TABLE IF EXISTS {0};", this.Table);
						break;
				#endregion

					#region "SQLServer"
					case EngineType.SQLServer:
						// The table name fills both placeholders. The drop runs only when
						// object_id finds an object of that name.
						Query += string.Format(@"if object_id(N'{0}') is not null DROP TABLE [{0}];", this.Table);
						break;
				}
					#endregion
				#region "return"
				return Query;
				#endregion
			}
		}
	}
}
