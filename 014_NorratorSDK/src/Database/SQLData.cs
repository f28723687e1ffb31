/*
 * Describes one column or value used to build SQL: a data type, raw Value and Default strings, and
 * flags for keys, ordering, matching and nullability. FormatValue and FormatDefault turn those
 * strings into SQL literals, and ConvertSQLData copies every field into the
 * Norrator.Database.SQLData type.
 */
using System;

namespace Norrator.SDK.Database
{
    public class SQLData
    {
        public DataType DataType;

        public string Value;

        public string Default = string.Empty;

        public bool PrimaryKey;

        public bool AutoIncrement;

        public bool DefaultDate;

        public bool NotNull;

        public bool DefaultEmpty;

        public string DataSize = string.Empty;

        public bool Like;

        public bool OR;

        public bool ConvertToVarChar;

        public bool Collate;

        public bool NoCase;

        public bool Asc;

        public bool Desc;

        public bool NotEqual;

        public bool IsNull;

        public bool Parameterized;

        public string FormatDefault()
        {
            // Integer and any type other than Text or VarChar come back raw and unquoted; only
            // Text and VarChar are quoted, with each embedded single quote doubled, so O'Neil
            // becomes 'O''Neil'.
            switch (DataType)
            {
                case DataType.Integer:
                default:
                    return this.Default;

                case DataType.Text:
                case DataType.VarChar:
                    return string.Format("'{0}'", this.Default == null ? this.Default : this.Default.Replace("'", "''"));
            }
        }

        public string FormatValue(bool like = false)
        {
            switch (DataType)
            {
                case DataType.Integer:
                default:
                    return this.Value;

                case DataType.Text:
                case DataType.VarChar:
                    // When like is true the text is wrapped as '%...%' for a substring match, so
                    // ab becomes '%ab%'; a null Value formats as empty, giving '' or '%%'. Integer
                    // values ignore like.
                    return string.Format(like ? "'%{0}%'" : "'{0}'", this.Value == null ? this.Value : this.Value.Replace("'", "''"));
            }
        }

        public Norrator.Database.SQLData ConvertSQLData()
        {
            // DataType is mapped by member name through Enum.Parse, so the target enum needs a
            // member with the same name or Parse throws; every other field is copied as it is.
            return new Norrator.Database.SQLData()
            {
                Asc = this.Asc,
                AutoIncrement = this.AutoIncrement,
                Collate = this.Collate,
                ConvertToVarChar = this.ConvertToVarChar,
                DataSize = this.DataSize,
                DataType = (Norrator.Database.DataType)(Enum.Parse(typeof(Norrator.Database.DataType), this.DataType.ToString())),
                Default = this.Default,
                DefaultDate = this.DefaultDate,
                DefaultEmpty = this.DefaultEmpty,
                Desc = this.Desc,
                IsNull = this.IsNull,
                Like = this.Like,
                NoCase = this.NoCase,
                NotEqual = this.NotEqual,
                NotNull = this.NotNull,
                OR = this.OR,
                Parameterized = Parameterized,
                PrimaryKey = PrimaryKey,
                Value = this.Value
            };
        }
    }
}
