namespace Norrator.Settings.Register
{
    /// <summary>
    /// Fixed names of the document repository's files and the prefixes of its file keys.
    /// RepositoryRevisionFile takes the parent folder, the object id and the revision number.
    /// </summary>
    public static class Statics
    {
        public const string FileEncryptionStart = "NRF";
        public const string FileEncryptionStartAutoSearch = "NRA";
        public const string FileEncryptionSeperator = "|";
        public const string RepositoryRevisionFile = @"{0}\.revisions\{1}.{2}";
        public const string RepositoryAutoFile = ".autosearch";
        /// <summary>
        /// Key of the repository master password in the settings database; the repository job sets its source.
        /// </summary>
        public static string MasterKey = Naming.Registry.MainKey;
    }
}
