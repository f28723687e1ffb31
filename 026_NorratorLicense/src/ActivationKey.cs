using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Norrator.License
{
    /// <summary>
    /// The machine's fingerprint that a licence is bound to: 48 upper-case hex digits (the key
    /// part SecurityKey reads). Storage keys its encryption from it.
    /// </summary>
    public static class ActivationKey
    {
        /// <summary>
        /// Gets the activation key of this machine.
        /// </summary>
        /// <param name="virtualMachine">true for the key a licence with virtual machine support
        /// uses: only the machine's name and installation id, which a virtual machine keeps when
        /// its hardware changes; false adds the hardware (processors and network card).</param>
        public static string Get(bool virtualMachine)
        {
            string fingerprint = Environment.MachineName.ToUpperInvariant() + "|" + MachineId();
            if (!virtualMachine)
            {
                fingerprint += "|" + Environment.ProcessorCount + "|" + NetworkAddress();
            }
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(fingerprint));
                return BitConverter.ToString(hash).Replace("-", string.Empty).Substring(0, 48);
            }
        }

        // The installation's id: /etc/machine-id on Linux, the MachineGuid on Windows.
        private static string MachineId()
        {
            try
            {
                if (File.Exists("/etc/machine-id"))
                {
                    return File.ReadAllText("/etc/machine-id").Trim();
                }
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                {
                    return key == null ? string.Empty : Convert.ToString(key.GetValue("MachineGuid"));
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        // The lowest hardware address of the Ethernet and wireless cards.
        private static string NetworkAddress()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet || n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(a => a.Length > 0 && a.Trim('0').Length > 0)
                    .OrderBy(a => a, StringComparer.Ordinal)
                    .FirstOrDefault() ?? string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
