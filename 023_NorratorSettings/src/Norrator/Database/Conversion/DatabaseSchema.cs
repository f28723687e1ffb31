/*
 * Groups a database's table and view schemas into two public lists, both starting empty.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using Norrator.Settings.Data.Schema;

namespace Norrator.Database.Conversion
{
    public class DatabaseSchema
    {
        public List<TableSchema> Tables = new List<TableSchema>();
        public List<ViewSchema> Views = new List<ViewSchema>();
    }
}
