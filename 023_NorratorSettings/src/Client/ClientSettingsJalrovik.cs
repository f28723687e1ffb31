/*
 * Holds one device's model, serial, last install result and scan login; client id and model name
 * can be set only from inside this assembly.
 */
namespace Norrator.Settings.Client
{
    /// <summary>
    /// Connection and login settings for a Jalrovik device.
    /// </summary>
    public class ClientSettingsJalrovik
    {
        /// <summary>
        /// Stays 0 until SetClientId is called.
        /// </summary>
        private int clientId;
        private string modelName;
        private string serial;
		private string lastInstallResult;
        private string scanUser;
        private string scanPassword;

        public ClientSettingsJalrovik()
        {
            clientId = 0;
            modelName = null;
            serial = null;
			lastInstallResult = null;
            // Username and Password below read and write these two scan fields; both start as
            // "Admin" rather than null or empty.
            scanUser = "Admin";
            scanPassword = "Admin";
        }   

        public int ClientId
        {
            get { return clientId; }
        }
        /// <summary>
        /// Internal, so code outside the assembly can read the id but not change it.
        /// </summary>
        internal void SetClientId(int value)
        {
            clientId = value;
        }

        internal void SetModelName(string value)
        {
            modelName = value;
        }
        public string ModelName
        {
            get { return modelName; }
        }

        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        public string LastInstallResult
        {
            get { return lastInstallResult; }
            set { lastInstallResult = value; }
        }

        public string Username
        {
            get { return scanUser; }
            set { scanUser = value; }
        }

        public string Password
        {
            get { return scanPassword; }
            set { scanPassword = value; }
        }
    }
}
