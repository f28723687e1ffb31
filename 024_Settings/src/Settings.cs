/*
 * Holds connection and behaviour settings with defaults, and persists them through
 * SettingsStorage. Load returns the stored settings, or writes and returns a default instance when
 * none come back, and yields null on any exception. Save derives the protocol from the network
 * service port before writing.
 */
using System;
using System.Xml.Serialization;

namespace Norrator.Sharp.Settings
{
    [Serializable]
    public class Settings
    {
        public enum NetworkProtocols
        {
            Essentials,
            Server
        }

        /// <summary>
        /// Every address defaults to the loopback host, and port 1987 is paired with Essentials,
        /// the same pairing that Save enforces.
        /// </summary>
        public Settings()
        {
            this.SharpServiceAddress = "127.0.0.1";
            this.SharpServicePort = 8290;
            this.NetworkServiceAddress = "127.0.0.1";
            this.NetworkServicePort = 1987;
            this.FtpServicePort = 8291;
            this.DebugDeviceAddress = "127.0.0.1";
            this.LogToFile = false;
            this.NetworkProtocol = NetworkProtocols.Essentials;
            this.AutoClose = false;
            this.JobBuild = false;
            this.EmbeddedSSO = false;
            this.CheckCredentials = false;
            this.TimeoutSeconds = 15;
            this.RaiseExitEvents = true;
        }

        public String SharpServiceAddress { get; set; }
        public Int32 SharpServicePort { get; set; }
        public String NetworkServiceAddress { get; set; }
        public Int32 NetworkServicePort { get; set; }
        public Int32 FtpServicePort { get; set; }
        public String DebugDeviceAddress { get; set; }
        public Boolean LogToFile { get; set; }
        public NetworkProtocols NetworkProtocol { get; set; }
        public Boolean AutoClose { get; set; }
        public Boolean JobBuild {get;set;}
        public Boolean EmbeddedSSO {get;set;}
        public Boolean CheckCredentials {get;set;}
        public Int32 TimeoutSeconds {get;set;}
        public Boolean RaiseExitEvents {get;set;}

        public static Settings Load()
        {
            try
            {
                Settings srv = SettingsStorage.LoadSettings();

                // A null result counts as no stored settings, so defaults are saved for later
                // loads and the save result is ignored.
                if (srv == null)
                {
                    srv = new Settings();
                    SettingsStorage.SaveSettings(srv);
                }

                return srv;

            }
            catch
            {
            }

            // Reached only when loading or saving throws, so callers must handle null.
            return null;
        }

        public Boolean Save()
        {
            // Only ports 1983 and 1987 change the protocol: port 1983 sets Server, while port 8000
            // keeps the current value.
            if (this.NetworkServicePort == 1983)
                this.NetworkProtocol = NetworkProtocols.Server;
            else if (this.NetworkServicePort == 1987)
                this.NetworkProtocol = NetworkProtocols.Essentials;

            return SettingsStorage.SaveSettings(this);
        }
    }
}
