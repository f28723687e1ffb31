namespace Norrator.Database
{
    /// <summary>
    /// Column types for the SQL builders; the name, upper-cased, is the SQL type written
    /// (the same members as 014's Norrator.SDK.Database.DataType, which converts to these by name).
    /// </summary>
    public enum DataType
    {
        Integer,
        Text,
        Datetime,
        VarChar,
        Object
    }
}
