using System.Collections.Generic;

namespace Norrator.SDK.Modules
{
    /// <summary>
    /// Turns a module's named column or value into the settings manager's form, keeping the name.
    /// </summary>
    public static class SQLDataExtensions
    {
        public static KeyValuePair<string, Norrator.Database.SQLData> toSQLData(this KeyValuePair<string, SDK.Database.SQLData> data)
        {
            return new KeyValuePair<string, Norrator.Database.SQLData>(data.Key, data.Value.ConvertSQLData());
        }
    }
}
