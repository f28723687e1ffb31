namespace Norrator.GUI.Setup
{
    /// <summary>
    /// What the installer registers on a printer: the application's name and ID, and who logs in to
    /// the device to do it.
    /// </summary>
    public static class NorratorInstallerProperties
    {
        /// <summary>The application's name on the printer, used when no button name is set.</summary>
        public static string ProductName { get { return "Norrator"; } }

        /// <summary>The application's ID on the printer; its page is /ExStarter/&lt;version&gt;/&lt;ID&gt;.aspx.</summary>
        public static string ClientId { get { return "NorratorClient"; } }

        /// <summary>The user the installer logs in to the device as: this server's host name.</summary>
        public static string NorratorClientHostname { get { return System.Net.Dns.GetHostName(); } }

        /// <summary>The device login password until one is set; none is known here, so it is empty.</summary>
        public static string NorratorDevicePassword { get { return string.Empty; } }
    }
}
