// The connectors' GUIDs are not in the first commit: these are stable GUIDs made from the
// constant names (MD5), standing until the connectors' own GUIDs are known.
namespace Norrator.Settings.Store
{
    public partial class ConnectorSettings
    {
        /// <summary>
        /// GUIDs of the connectors built in to the product, as a V3 workflow names them.
        /// </summary>
        public static class Constants
        {
            public const string BACKUP = "593b6e67-a730-3222-29bf-9babf756483c";
            public const string DOCUMENT_TINY = "9fa3e85f-3707-7944-5d00-a3974298f2be";
            public const string FTP = "2d555d36-6ee0-9c37-a13a-ce1caa034199";
        }
    }
}
