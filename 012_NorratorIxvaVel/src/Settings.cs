/*
 * Holds serializable application settings, with defaults set in the constructor, and reads and
 * writes them through SettingsStore. Load falls back to a default instance and stores it when the
 * store yields none. Save first brings NetworkProtocol into line with NetworkServicePort and then
 * writes the settings.
 */
using System;

namespace Norrator.IxvaVel
{
    [Serializable]
    public class Settings
    {

        public enum NetworkProtocols
        {
            Essentials = 0,
            Server = 1,
        }

        /// <summary>
        /// The default port 1987 with the Essentials protocol agrees with the port-to-protocol
        /// mapping that Save applies.
        /// </summary>
        public Settings()
        {
            JalrovikServiceAddress = "0.0.0.0";
            JalrovikServicePort = 8390;

            NetworkServiceAddress = "0.0.0.0";
            NetworkServicePort = 1987;
            DebugDeviceAddress = "0.0.0.0";

            LogToFile = false;
            ShowScanMessages = false;
            AutoStore = true;
            NetworkProtocol = NetworkProtocols.Essentials;
            EmbeddedSSO = false;
            CheckCredentials = false;
            ActivateStartButton = true;
        }

        public string JalrovikServiceAddress { get; set; }

        public int JalrovikServicePort { get; set; }

        public string NetworkServiceAddress { get; set; }

        public int NetworkServicePort { get; set; }

        public string DebugDeviceAddress { get; set; }

        public bool LogToFile { get; set; }

        public bool ShowScanMessages { get; set; }

        public bool AutoStore { get; set; }

        public NetworkProtocols NetworkProtocol { get; set; }

        public bool EmbeddedSSO { get; set; }

        public bool CheckCredentials { get; set; }

        public bool ActivateStartButton { get; set; }

        /// <summary>
        /// Any exception, including one raised while saving the defaults, is swallowed and gives
        /// null, so callers must handle a null result.
        /// </summary>
        public static Settings Load()
        {
            try
            {
                Settings settings = SettingsStore.LoadSettings();
                // A null from the store is replaced by a fresh default instance, which is written
                // back before it is returned.
                if (settings == null)
                {
                    settings = new Settings();
                    SettingsStore.SaveSettings(settings);
                }
                return settings;
            }
            catch
            {
                /* Ignore errors */
            }
            return null;
        }

        /// <summary>
        /// Port 1983 forces Server and port 1987 forces Essentials. Any other port keeps the
        /// current protocol. The result is whatever SettingsStore.SaveSettings reports.
        /// </summary>
        public bool Save()
        {
            // Make sure Protocol stays in sync with port.
            if (NetworkServicePort == 1983)
                NetworkProtocol = NetworkProtocols.Server;
            else if (NetworkServicePort == 1987)
                NetworkProtocol = NetworkProtocols.Essentials;

            return SettingsStore.SaveSettings(this);
        }

    }
}
