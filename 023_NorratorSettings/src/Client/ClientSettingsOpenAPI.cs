/*
 * Holds one device's OpenAPI settings: which scan and setup versions are highest and installed,
 * SSL and web client flags, two separate logins (OpenAPI and machine) and a button name. Every
 * field has a public getter and setter, including ClientId. The constructor starts both version
 * pairs at NotSet, both booleans other than Supported at false, and strings at fixed defaults.
 */
namespace Norrator.Settings.Client
{
    public class ClientSettingsOpenAPI
    {
        /// <summary>
        /// NotSet is 0 and the other values rise down the list, so comparing them as integers keeps
        /// list order; for example, Version410 (410) ranks above Version49 (49), and NotSet ranks
        /// below every version.
        /// </summary>
        public enum ScanVersion
        {
            NotSet,
            Version20 = 20,
            Version21 = 21,
            Version22 = 22,
            Version30 = 30,
            Version31 = 31,
            Version35 = 35,
            Version36 = 36,
            Version37 = 37,
            Version40 = 40,
            Version45 = 45,
            Version46 = 46,
            Version48 = 48,
            Version49 = 49,
            Version410 = 410,
            Version411 = 411,
            Version412 = 412
        }

        /// <summary>
        /// Same scheme as ScanVersion: NotSet is 0 and values rise down the list, up to Version412
        /// at 412.
        /// </summary>
        public enum SetupVersion
        {
            NotSet,
            Version10 = 10,
            Version11 = 11,
            Version12 = 12,
            Version13 = 13,
            Version20 = 20,
            Version21 = 21,
            Version25 = 25,
            Version35 = 35,
            Version36 = 36,
            Version37 = 37,
            Version38 = 38,
            Version40 = 40,
            Version41 = 41,
            Version42 = 42,
            Version45 = 45,
            Version46 = 46,
            Version47 = 47,
            Version48 = 48,
            Version49 = 49,
            Version410 = 410,
            Version411 = 411,
            Version412 = 412
        }

        private int clientId;
        private string modelName;
        /// <summary>
        /// Each version kind is kept as a pair, the highest value and the one installed, which can
        /// be compared directly as enum values.
        /// </summary>
        private ScanVersion highestScanVersion;
        private ScanVersion installedScanVersion;
        private SetupVersion highestSetupVersion;
        private SetupVersion installedSetupVersion;
        private bool ssl;
        /// <summary>
        /// OpenApiUsername and OpenApiPassword expose these two fields; MachineUsername and
        /// MachinePassword expose the mfp pair below.
        /// </summary>
        private string openApiUsername;
        private string openApiPassword;
        private string mfpUsername;
        private string mfpPassword;
        private string buttonName;
        private string lastInstallResult;
        private bool supported;
        private bool webClient;
        private bool authentication;

        public ClientSettingsOpenAPI()
        {
            clientId = 0;
            highestScanVersion = ScanVersion.NotSet;
            installedScanVersion = ScanVersion.NotSet;
            highestSetupVersion = SetupVersion.NotSet;
            installedSetupVersion = SetupVersion.NotSet;
            ssl = false;
            openApiUsername = string.Empty;
            openApiPassword = string.Empty;
            // The machine login defaults to "Admin"/"Admin" while the OpenAPI login starts empty.
            mfpUsername = "Admin";
            mfpPassword = "Admin";
            // The model name starts as "MFP" rather than null, unlike the other client settings
            // classes.
            modelName = "MFP";
            // These four go through their properties, which only store the value, so the result
            // matches setting the fields directly.
            LastInstallResult = string.Empty;
            // Supported is the only flag that defaults to true.
            Supported = true;
            WebClient = false;
            Authentication = false;
            buttonName = string.Empty;
        }

        public string LastInstallResult
        {
            get { return lastInstallResult; }
            set { lastInstallResult = value; }
        }

        public bool Supported
        {
            get { return supported; }
            set { supported = value; }
        }

        public bool WebClient
        {
            get { return webClient; }
            set { webClient = value; }
        }

        public bool Authentication
        {
            get { return authentication; }
            set { authentication = value; }
        }

        /// <summary>
        /// Unlike the other client settings classes, the id here has a public setter rather than an
        /// internal SetClientId.
        /// </summary>
        public int ClientId
        {
            get { return clientId; }
            set { clientId = value; }
        }

        public ScanVersion HighestScanVersion
        {
            get { return highestScanVersion; }
            set { highestScanVersion = value; }
        }

        public ScanVersion InstalledScanVersion
        {
            get { return installedScanVersion; }
            set { installedScanVersion = value; }
        }

        public SetupVersion HighestSetupVersion
        {
            get { return highestSetupVersion; }
            set { highestSetupVersion = value; }
        }

        public SetupVersion InstalledSetupVersion
        {
            get { return installedSetupVersion; }
            set { installedSetupVersion = value; }
        }

        public bool SSL
        {
            get { return ssl; }
            set { ssl = value; }
        }

        public string OpenApiUsername
        {
            get { return openApiUsername; }
            set { openApiUsername = value; }
        }

        public string OpenApiPassword
        {
            get { return openApiPassword; }
            set { openApiPassword = value; }
        }

        public string MachineUsername
        {
            get { return mfpUsername; }
            set { mfpUsername = value; }
        }

        public string MachinePassword
        {
            get { return mfpPassword; }
            set { mfpPassword = value; }
        }

        public string ModelName
        {
            get { return modelName; }
            set { modelName = value; }
        }

        public string ButtonName
        {
            get { return buttonName; }
            set { buttonName = value; }
        }
    }
}
