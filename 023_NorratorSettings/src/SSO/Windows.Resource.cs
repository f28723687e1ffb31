namespace Norrator.Settings.SSO
{
    public partial class Windows
    {
        // The NETRESOURCE enums of mpr.dll (WNetAddConnection2); the code names no member of them.
        private enum ResourceScope
        {
        }

        private enum ResourceType
        {
        }

        private enum ResourceDisplaytype
        {
        }

        private enum ResourceUsage
        {
        }
    }
}
