namespace Norrator.Settings.Xerox
{
    /// <summary>
    /// The port range a Xerox device's app server listens in.
    /// </summary>
    public static class Consts
    {
        public const int MinAppServerPort = 8080;
        public const int MaxAppServerPort = 8089;
    }

    /// <summary>
    /// A Xerox device's factory login, the default of every new ClientSettingsXerox.
    /// </summary>
    public static class XeroxFactory
    {
        public static string Username = "admin";
        public static string Password = "1111";
    }
}
