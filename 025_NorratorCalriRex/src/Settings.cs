/*
 * Holds the program's configuration values as plain fields behind pass-through properties, and the
 * constructor fills every one with a default. Load asks Configuration for a stored instance. If
 * none comes back, it builds a default one and saves it, so that the next Load finds it. Any
 * exception during that sequence turns into a null result, so callers must handle null. Save hands
 * the current instance to Configuration and passes back its boolean result. No property checks its
 * input, so any value assigned, including negative ports, is kept as given.
 */
using System.Xml.Serialization;
using Norrator.Naming;
using System;
namespace Norrator.CalriRex
{
    /// <summary>
    /// The public parameterless constructor and public read/write properties are what serializers
    /// such as XmlSerializer rely on, since they create an instance and then assign each property.
    /// A property without a setter would not be restored by such a serializer.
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
        /// The members take the numbers 0 and 1 in declaration order. Reordering them would change
        /// which protocol a stored number maps to, wherever the value is kept as a number.
        /// </summary>
        public enum NetworkProtocols
        {
            Essentials,
            Server,
        }
        /// <summary>
        /// Every property gets a value here, so a fresh instance is complete without a stored file.
        /// SolvimexServiceAddress and DebugDeviceAddress use the same lookup key, so both start
        /// with the same text.
        /// </summary>
        public Settings()
        {
            SolvimexServiceAddress = StringLookup.Lookup(-1383378748);
            NetworkServiceAddress = StringLookup.Lookup(-1383378734);
            SolvimexServicePort = 8090;
            NetworkServicePort = 1987;
            DebugDeviceAddress = StringLookup.Lookup(-1383378748);
            // The debug username and department code start empty rather than null, so string
            // operations on them do not need a null check on a fresh instance.
            DebugDeviceUsername = string.Empty;
            DebugDeviceDeptCode = string.Empty;
            DeviceServicePort = 50083;
            DeviceLanguage = StringLookup.Lookup(-1383378718);
            LogToFile = false;
            // Essentials is also the enum's zero value, so an instance whose protocol was never
            // assigned still reads as Essentials.
            NetworkProtocol = NetworkProtocols.Essentials;
            AutoClose = false;
            TimeoutSeconds = 15;
            UseWorkflowGroups = false;
            CustomLogo = string.Empty;
            OutputManagementPort = 49629;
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
            get { return solvimexServiceAddress; }
            set { solvimexServiceAddress = value; }
        }
        public int SolvimexServicePort
        {
            get { return solvimexServicePort; }
            set { solvimexServicePort = value; }
        }
        public string NetworkServiceAddress
        {
            get { return networkServiceAddress; }
            set { networkServiceAddress = value; }
        }
        public int NetworkServicePort
        {
            get { return networkServicePort; }
            set { networkServicePort = value; }
        }
        public string DebugDeviceAddress
        {
            get { return debugDeviceAddress; }
            set { debugDeviceAddress = value; }
        }
        public string DebugDeviceUsername
        {
            get { return debugDeviceUsername; }
            set { debugDeviceUsername = value; }
        }
        public string DebugDeviceDeptCode
        {
            get { return debugDeviceDeptCode; }
            set { debugDeviceDeptCode = value; }
        }
        public int DeviceServicePort
        {
            get { return deviceServicePort; }
            set { deviceServicePort = value; }
        }
        public string DeviceLanguage
        {
            get { return deviceLanguage; }
            set { deviceLanguage = value; }
        }
        public bool LogToFile
        {
            get { return logToFile; }
            set { logToFile = value; }
        }
        public NetworkProtocols NetworkProtocol
        {
            get { return networkProtocol; }
            set { networkProtocol = value; }
        }
        public bool AutoClose
        {
            get { return autoClose; }
            set { autoClose = value; }
        }
        public int TimeoutSeconds
        {
            get { return timeoutSeconds; }
            set { timeoutSeconds = value; }
        }
        public bool UseWorkflowGroups
        {
            get { return useWorkflowGroups; }
            set { useWorkflowGroups = value; }
        }
        public string CustomLogo
        {
            get { return customLogo; }
            set { customLogo = value; }
        }
        public int OutputManagementPort
        {
            get { return outputManagementPort; }
            set { outputManagementPort = value; }
        }
        public string AdminUsername
        {
            get { return adminUsername; }
            set { adminUsername = value; }
        }
        public string AdminPassword
        {
            get { return adminPassword; }
            set { adminPassword = value; }
        }
        public bool MaintenanceMode
        {
            get { return maintenanceMode; }
            set { maintenanceMode = value; }
        }
        public int RetrieveImageEventTime
        {
            get { return retrieveImageEventTime; }
            set { retrieveImageEventTime = value; }
        }
        public int UncompletedJobsInterval
        {
            get { return uncompletedJobsInterval; }
            set { uncompletedJobsInterval = value; }
        }
        public bool EmbeddedSSO
        {
            get { return embeddedSso; }
            set { embeddedSso = value; }
        }
        public bool CheckCredentials
        {
            get { return checkCredentials; }
            set { checkCredentials = value; }
        }
        public int OutputManagementRetry
        {
            get { return outputManagementRetry; }
            set { outputManagementRetry = value; }
        }
        public bool DirectScan
        {
            get { return directScan; }
            set { directScan = value; }
        }
        #endregion

        /// <summary>
        /// The result is either a loaded instance, a freshly saved default instance, or null after
        /// any exception. It never throws.
        /// </summary>
        public static Settings Load()
        {
            try
            {
                Settings settings = Configuration.Load();
                // A null result from Configuration.Load is treated as "nothing stored yet", not as
                // an error.
                if (settings == null)
                {
                    settings = new Settings();
                    // The boolean from Save is ignored here. If writing the defaults fails by
                    // returning false, the defaults are still returned and the next Load will try
                    // again. If Save throws instead, the catch below discards the defaults and
                    // returns null.
                    Configuration.Save(settings);
                }
                return settings;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The whole instance is written as it currently stands, and the result comes straight from
        /// Configuration.Save.
        /// </summary>
        public bool Save()
        {
            return Configuration.Save(this);
        }
    }
}
