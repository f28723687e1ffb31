namespace Norrator.Settings.SSO
{
    public partial class Windows
    {
        // The NETRESOURCE enums of mpr.dll (WNetAddConnection2), values as Windows defines them.
        private enum ResourceScope
        {
            Connected = 1,
            GlobalNetwork,
            Remembered,
            Recent,
            Context
        }

        private enum ResourceType
        {
            Any = 0,
            Disk = 1,
            Print = 2,
            Reserved = 8
        }

        private enum ResourceDisplaytype
        {
            Generic = 0,
            Domain,
            Server,
            Share,
            File,
            Group,
            Network,
            Root,
            Shareadmin,
            Directory,
            Tree,
            Ndscontainer
        }

        private enum ResourceUsage
        {
            Connectable = 0x00000001,
            Container = 0x00000002,
            NoLocalDevice = 0x00000004,
            Sibling = 0x00000008,
            Attached = 0x00000010,
            All = Connectable | Container | Attached
        }
    }
}
