using System.Xml.Serialization;
using Norrator.Naming;
using System;
namespace Norrator.CalriRex
{
    /// <summary>
    /// Marked serializable and given a public parameterless constructor so a serializer can build
    /// and fill it. Renaming a public property changes the stored name, so data saved under the old
    /// name no longer loads.
    /// </summary>
    [Serializable]
    public class Settings
    {
        private string solvimexServiceAddress;
        private int solvimexServicePort;
        private string networkServiceAddress;
        private int networkServicePort;
        private string debugDeviceAddress;
        private string debugDeviceUsername;
        private string debugDeviceDeptCode;
        private int deviceServicePort;
        private string deviceLanguage;
        private bool logToFile;
        private NetworkProtocols networkProtocol;
        private bool autoClose;
        private int timeoutSeconds;
        private bool useWorkflowGroups;
        private string customLogo;
        private int outputManagementPort;
        private string adminUsername;
        private string adminPassword;
        private bool maintenanceMode;
        private int retrieveImageEventTime;
        private int uncompletedJobsInterval;
        private bool embeddedSso;
        private bool checkCredentials;
        private int outputManagementRetry;
        private bool directScan;
        /// <summary>
        /// Essentials is member 0, so a Settings built without the constructor still falls back to
        /// the same protocol the constructor picks.
        /// </summary>
        public enum NetworkProtocols
        {
            Essentials,
            Server,
        }
        /// <summary>
        /// Every property is set here. If the stored form is read back through XmlSerializer, this
        /// parameterless constructor runs first, so any element missing from stored data keeps
        /// these defaults instead of zero, false or null.
        /// </summary>
        public Settings()
        {
            SolvimexServiceAddress = StringLookup.Lookup(-1383378748);
            NetworkServiceAddress = StringLookup.Lookup(-1383378734);
            SolvimexServicePort = 8090;
            NetworkServicePort = 1987;
            DebugDeviceAddress = StringLookup.Lookup(-1383378748);
            // Empty rather than null, so code reading these before any user input gets a usable
            // string.
            DebugDeviceUsername = string.Empty;
            DebugDeviceDeptCode = string.Empty;
            DeviceServicePort = 50083;
            DeviceLanguage = StringLookup.Lookup(-1383378718);
            LogToFile = false;
            NetworkProtocol = NetworkProtocols.Essentials;
            AutoClose = false;
            // Seconds, as the property name says. Defaults: 15 seconds for the timeout, 60 for the
            // image event time, 2 for the job interval, 3 output management retries.
            TimeoutSeconds = 15;
            UseWorkflowGroups = false;
            CustomLogo = string.Empty;
            OutputManagementPort = 49629;
            // Admin credentials start from built-in defaults and are stored in the same object as
            // the other settings.
            AdminUsername = StringLookup.Lookup(-1383378709);
            AdminPassword = StringLookup.Lookup(-1383378697);
            MaintenanceMode = false;
            RetrieveImageEventTime = 60;
            UncompletedJobsInterval = 2;
            EmbeddedSSO = false;
            CheckCredentials = false;
            OutputManagementRetry = 3;
            DirectScan = false;
        }

        #region Settings

        public string SolvimexServiceAddress
        {
            get { String result = this.solvimexServiceAddress; return result; }
            set { solvimexServiceAddress = value; }
        }
        public int SolvimexServicePort
        {
            get { int result = this.solvimexServicePort; return result; }
            set { solvimexServicePort = value; }
        }
        public string NetworkServiceAddress
        {
            get { String result = this.networkServiceAddress; return result; }
            set { networkServiceAddress = value; }
        }
        public int NetworkServicePort
        {
            get { int result = this.networkServicePort; return result; }
            set { networkServicePort = value; }
        }
        public string DebugDeviceAddress
        {
            get { String result = this.debugDeviceAddress; return result; }
            set { debugDeviceAddress = value; }
        }
        public string DebugDeviceUsername
        {
            get { String result = this.debugDeviceUsername; return result; }
            set { debugDeviceUsername = value; }
        }
        public string DebugDeviceDeptCode
        {
            get { String result = this.debugDeviceDeptCode; return result; }
            set { debugDeviceDeptCode = value; }
        }
        public int DeviceServicePort
        {
            get { int result = this.deviceServicePort; return result; }
            set { deviceServicePort = value; }
        }
        public string DeviceLanguage
        {
            get { String result = this.deviceLanguage; return result; }
            set { deviceLanguage = value; }
        }
        public bool LogToFile
        {
            get { Boolean result = this.logToFile; return result; }
            set { logToFile = value; }
        }
        public NetworkProtocols NetworkProtocol
        {
            get { NetworkProtocols result = this.networkProtocol; return result; }
            set { networkProtocol = value; }
        }
        public bool AutoClose
        {
            get { Boolean result = this.autoClose; return result; }
            set { autoClose = value; }
        }
        public int TimeoutSeconds
        {
            get { int result = this.timeoutSeconds; return result; }
            set { timeoutSeconds = value; }
        }
        public bool UseWorkflowGroups
        {
            get { Boolean result = this.useWorkflowGroups; return result; }
            set { useWorkflowGroups = value; }
        }
        public string CustomLogo
        {
            get { String result = this.customLogo; return result; }
            set { customLogo = value; }
        }
        public int OutputManagementPort
        {
            get { int result = this.outputManagementPort; return result; }
            set { outputManagementPort = value; }
        }
        public string AdminUsername
        {
            get { String result = this.adminUsername; return result; }
            set { adminUsername = value; }
        }
        public string AdminPassword
        {
            get { String result = this.adminPassword; return result; }
            set { adminPassword = value; }
        }
        public bool MaintenanceMode
        {
            get { Boolean result = this.maintenanceMode; return result; }
            set { maintenanceMode = value; }
        }
        public int RetrieveImageEventTime
        {
            get { int result = this.retrieveImageEventTime; return result; }
            set { retrieveImageEventTime = value; }
        }
        public int UncompletedJobsInterval
        {
            get { int result = this.uncompletedJobsInterval; return result; }
            set { uncompletedJobsInterval = value; }
        }
        public bool EmbeddedSSO
        {
            get { Boolean result = this.embeddedSso; return result; }
            set { embeddedSso = value; }
        }
        public bool CheckCredentials
        {
            get { Boolean result = this.checkCredentials; return result; }
            set { checkCredentials = value; }
        }
        public int OutputManagementRetry
        {
            get { int result = this.outputManagementRetry; return result; }
            set { outputManagementRetry = value; }
        }
        public bool DirectScan
        {
            get { Boolean result = this.directScan; return result; }
            set { directScan = value; }
        }
        #endregion

        public static Settings Load()
        {
            Settings settings;
            try
            {
                Settings loaded;
                loaded = Configuration.Load();
                settings = loaded;
                // Null from the store means nothing is saved yet. Defaults are built and written
                // back at once, so later loads find stored values. The bool from Save is ignored,
                // so a failed write still returns the defaults.
                if (settings == null)
                {
                    Settings created = new Settings();
                    settings = created;
                    Configuration.Save(settings);
                }
                Settings result;
                result = settings;
                return result;
            }
            catch
            {
                // Any exception while loading or writing the defaults ends here, so callers get
                // null rather than an exception. Every caller must handle a null result, not only
                // the first-run case.
                return null;
            }
        }

        /// <summary>
        /// Writes this instance as it stands and returns whatever the store reports. The value is
        /// passed through unchanged.
        /// </summary>
        public bool Save()
        {
            Settings settings = this;
            bool saved;
            saved = Configuration.Save(settings);
            return saved;
        }
    }
}
