namespace Norrator.Settings.Repository
{
    public partial class ObjectSettings
    {
        /// <summary>
        /// The repository index table: one row per file or folder.
        /// </summary>
        public const string TABLENAME = "repository";

        /// <summary>
        /// Its columns, as the repository readers name them.
        /// </summary>
        public static class Columns
        {
            public const string ID = "id";
            public const string Name = "name";
            public const string Parent = "parent";
            public const string Path = "path";
            public const string Type = "type";
            public const string SubType = "subType";
            public const string SpecialType = "specialType";
            public const string User = "user";
            public const string Checksum = "checksum";
            public const string CreateDate = "createDate";
            public const string ModifiedDate = "modifiedDate";
            public const string Description = "description";
            public const string History = "history";
            public const string Hits = "hits";
            public const string Length = "length";
        }
    }

    /// <summary>
    /// The repository's history table (the one RepositoryHistoryFields names).
    /// </summary>
    public static class HistorySettings
    {
        public const string TABLENAME = RepositoryHistoryFields.Table;

        public static class Columns
        {
            public const string ObjectId = RepositoryHistoryFields.ObjectId;
        }
    }

    /// <summary>
    /// Objects kept out of indexing.
    /// </summary>
    public static class BlacklistSettings
    {
        public const string TABLENAME = "Blacklist";

        public static class Columns
        {
            public const string ObjectId = "ObjectId";
        }
    }

    /// <summary>
    /// Tags given to objects.
    /// </summary>
    public static class TagSettings
    {
        public const string TABLENAME = "Tags";

        public static class Columns
        {
            public const string ObjectId = "ObjectId";
        }
    }
}

namespace Norrator.Settings
{
    /// <summary>
    /// The format repository dates are stored in.
    /// </summary>
    public static class Global
    {
        public const string DATEFORMAT = "dd/MM/yyyy HH:mm:ss";
    }
}
