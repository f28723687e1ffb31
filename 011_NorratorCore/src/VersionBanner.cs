namespace Norrator.Core
{
    /// <summary>
    /// The product version as major.minor.build, read from this assembly's version; installed
    /// updates are matched against it.
    /// </summary>
    public static class VersionBanner
    {
        public static string Banner
        {
            get
            {
                System.Version version = typeof(VersionBanner).Assembly.GetName().Version;
                return string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            }
        }
    }
}
