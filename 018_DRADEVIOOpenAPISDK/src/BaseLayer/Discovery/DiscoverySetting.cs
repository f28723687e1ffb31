using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Where discovery sends and listens: the SSDP multicast groups and port the code names.
    /// Each value defaults to the code's own (read from appSettings "OpenAPISDK.Ssdp..." when
    /// present) and can be changed, e.g. pointed at 127.0.0.1 / [::1] for a loopback run.
    /// A group that is not a multicast address is used as a plain unicast address: nothing is
    /// joined.
    /// </summary>
    public static class DiscoverySetting
    {
        private static string s_SsdpAddress = Read("OpenAPISDK.SsdpAddress", "239.255.255.250");
        private static string s_SsdpAddressV6Link = Read("OpenAPISDK.SsdpAddressV6Link", "[ff02::c]");
        private static string s_SsdpAddressV6Site = Read("OpenAPISDK.SsdpAddressV6Site", "[ff05::c]");
        private static int s_SsdpPort = int.Parse(Read("OpenAPISDK.SsdpPort", "1900"));

        /// <summary>
        /// IPv4 SSDP group (239.255.255.250)
        /// </summary>
        public static string SsdpAddress
        {
            get { return s_SsdpAddress; }
            set { s_SsdpAddress = value; }
        }

        /// <summary>
        /// IPv6 link-local SSDP group ([ff02::c])
        /// </summary>
        public static string SsdpAddressV6Link
        {
            get { return s_SsdpAddressV6Link; }
            set { s_SsdpAddressV6Link = value; }
        }

        /// <summary>
        /// IPv6 site-local SSDP group ([ff05::c])
        /// </summary>
        public static string SsdpAddressV6Site
        {
            get { return s_SsdpAddressV6Site; }
            set { s_SsdpAddressV6Site = value; }
        }

        /// <summary>
        /// SSDP port (1900)
        /// </summary>
        public static int SsdpPort
        {
            get { return s_SsdpPort; }
            set { s_SsdpPort = value; }
        }

        /// <summary>
        /// Whether the address is a multicast group (joined) rather than a unicast address
        /// </summary>
        internal static bool IsMulticast(IPAddress address)
        {
            if (address.AddressFamily == AddressFamily.InterNetworkV6)
            {
                return address.IsIPv6Multicast;
            }
            byte first = address.GetAddressBytes()[0];
            return first >= 224 && first <= 239;
        }

        private static string Read(string key, string defaultValue)
        {
            try
            {
                string value = ConfigurationManager.AppSettings[key];
                return string.IsNullOrEmpty(value) ? defaultValue : value;
            }
            catch (ConfigurationErrorsException)
            {
                return defaultValue;
            }
        }
    }
}
