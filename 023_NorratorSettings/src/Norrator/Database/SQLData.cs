/*
 * Holds one SQL column or condition as a type tag, a raw value, a default and public flags, and
 * turns Value or Default into SQL literal text.
 */
using System;
using System.ServiceModel;

namespace Norrator.Database
{
    public class SQLData
    {
        public DataType DataType;
        public string Value;
        public string Default = string.Empty;
        public string DataSize = string.Empty;
        public Boolean PrimaryKey;
        public Boolean AutoIncrement;
        public Boolean DefaultDate;
        public Boolean NotNull;
        public Boolean DefaultEmpty;
        public Boolean Like;
        public Boolean OR;
        public Boolean ConvertToVarChar;
        public Boolean Collate;
        public Boolean NoCase;
        public Boolean Asc;
        public Boolean Desc;
        public Boolean NotEqual;
        public Boolean IsNull;
        public Boolean Parameterized;

        /// <summary>
        /// VarChar and Text defaults are wrapped in double quotes, with each embedded quote
        /// doubled, so say "hi" becomes "say ""hi""". A null Default gives just two quote
        /// characters. Other types return Default unchanged.
        /// </summary>
        public string FormatDefault()
        {
            switch (DataType)
            {
                case DataType.VarChar:
                case DataType.Text:
                    return "\"" + (Default == null ? Default : Default.Replace("\"", "\"\"")) + "\"";
                case DataType.Integer:
                default:
                    return Default;
            }
        }

        /// <summary>
        /// Quotes Value the same way FormatDefault quotes Default. Only the like argument adds % at
        /// both ends, so abc becomes "%abc%"; the Like field has no effect here.
        /// </summary>
        public string FormatValue(bool like = false)
        {
            switch (DataType)
            {
                case DataType.VarChar:
                case DataType.Text:
                    return "\"" + (like ? "%" : "") + (Value == null ? Value : Value.Replace("\"", "\"\"")) + (like ? "%" : "") + "\"";
                case DataType.Integer:
                default:
                    return Value;
            }
        }
    }
}
