namespace Norrator.Database
{
    /// <summary>
    /// Column types for the SQL builders; the name, upper-cased, is the SQL type written
    /// (the members of 014's Norrator.SDK.Database.DataType that the code uses).
    /// </summary>
    public enum DataType
    {
        Integer,
        Text,
        Datetime,
        VarChar
    }
}
