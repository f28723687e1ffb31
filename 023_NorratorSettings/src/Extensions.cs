using System.Collections.Generic;
using Norrator.Database;

namespace Norrator.Settings
{
    /// <summary>
    /// Helpers the Manager files call as extensions: key/value pairs added to a SQL column list as
    /// { key, value } in collection initializers, and binary serialization to and from text
    /// (Norrator.Utility.BinarySerialization).
    /// </summary>
    public static partial class Extensions
    {
        public static void Add(this List<KeyValuePair<string, SQLData>> list, string key, SQLData value)
        {
            list.Add(new KeyValuePair<string, SQLData>(key, value));
        }

        public static object StringToObject(this string data)
        {
            return Norrator.Utility.BinarySerialization.StringToObject(data);
        }

        public static string ObjectToString(this object data)
        {
            return Norrator.Utility.BinarySerialization.ObjectToString(data);
        }
    }
}
