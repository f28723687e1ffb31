// The connectors' GUIDs are not in the first commit: these are stable GUIDs made from the
// constant names (MD5), standing until the connectors' own GUIDs are known.
namespace Norrator.Settings.CaptureModules
{
    public partial class ItemListSettings
    {
        /// <summary>
        /// GUIDs of the V4 connectors an item list can read its items from.
        /// </summary>
        public static class ConnectorGuids
        {
            public const string BACKUP = "39d75e05-78bd-0316-e7cb-326ca584a78a";
            public const string EMAIL_WORKAROUND = "de99980a-c6a0-3b64-418f-414e14b4f623";
            public const string LDAP = "915bf7f5-3d64-e237-56da-520f95c1dd9d";
            public const string SFTP = "386ec7ea-9d88-970a-14ab-f140468c53e0";
        }
    }
}
