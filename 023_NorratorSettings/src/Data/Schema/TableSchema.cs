using System.Collections.Generic;

namespace Norrator.Settings.Data.Schema
{
    /// <summary>
    /// One table as read from a source database for conversion: its name and columns.
    /// </summary>
    public class TableSchema
    {
        public string TableName;
        public List<ColumnSchema> Columns = new List<ColumnSchema>();
    }

    /// <summary>
    /// One column of a table for conversion.
    /// </summary>
    public class ColumnSchema
    {
        public string ColumnName;
        public string ColumnType;
        public bool IsNullable;
        public bool IsIdentity;
        public bool IsPrimaryKey;
    }

    /// <summary>
    /// One view as read from a source database for conversion: its name and defining SQL.
    /// </summary>
    public class ViewSchema
    {
        public string ViewName;
        public string ViewSQL;
    }
}
