/*
 * Holds one Lexmark device's address, login and last install result; the client id is readable
 * everywhere but set only from inside the assembly.
 */
namespace Norrator.Settings.Client
{
    public class ClientSettingsLexmark
    {
        private int clientId;
		private string ipAddress;
        private string lastInstallResult;
        private string username;
		private string password;

		public ClientSettingsLexmark()
        {
            clientId = 0;
            ipAddress = null;
			lastInstallResult = null;
            // Username and password start empty while address and install result start null, so
            // callers must check for both null and empty.
            username = string.Empty;
            password = string.Empty;
        }

        public int ClientId
        {
            get { return clientId; }
        }
        internal void SetClientId(int value)
        {
            clientId = value;
        }

		public string Address
		{
			get { return ipAddress; }
			set { ipAddress = value; }
		}

		public string LastInstallResult
		{
			get { return lastInstallResult; }
			set { lastInstallResult = value; }
		}

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }
    }
}
