using Norrator.Database;
using System.Collections.Generic;
using System.Linq;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// SELECT command
		/// </summary>
		public partial class SQLSelectCommand : SQLCommand
		{
			/// <summary>
			/// Objects
			/// </summary>
			public List<string> Objects;

			/// <summary>
			/// Select all objects
			/// </summary>
			public bool AllObjects;

			/// <summary>
			/// Count objects
			/// </summary>
			public bool CountObjects;

			/// <summary>
			///  Get last inserted id
			/// </summary>
			public bool LastInsertedId;

			/// <summary>
			/// Select distinct
			/// </summary>
			public bool Distinct;

			/// <summary>
			/// Table name
			/// </summary>
			public string Table;

			/// <summary>
			/// Where statements
			/// </summary>
			public List<KeyValuePair<string, SQLData>> Where;

			/// <summary>
			/// Order results
			/// </summary>
			public List<KeyValuePair<string, SQLData>> Order;

			/// <summary>
			/// Last Inserted Id from name table
			/// </summary>
			public bool LastInsertedIdFromTable;

			/// <summary>
			/// Constructor
			/// </summary>
			public SQLSelectCommand()
			{
				// Lists start empty rather than null so callers can add to them right after
				// construction.
				this.Objects = new List<string>();
				// LastInsertedIdFromTable is not set here and keeps the bool default, false.
				this.AllObjects = this.CountObjects = this.LastInsertedId = this.Distinct = false;
				this.Table = string.Empty;
				this.Where = new List<KeyValuePair<string, SQLData>>();
				this.Order = new List<KeyValuePair<string, SQLData>>();
			}
		}
	}
}
