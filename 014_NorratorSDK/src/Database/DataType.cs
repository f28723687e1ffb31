/*
 * Enumerates five database data types: integer, text, datetime, varchar and object.
 */
namespace Norrator.SDK.Database
{
    public enum DataType
    {
        Integer,
        Text,
        Datetime,
        VarChar,
        Object
    }
}
