/*
 * Holds the extra settings for one Sharp client: an integer id, model name, serial number, last
 * install result and a MAC address. The id and MAC address can only be assigned from inside the
 * same assembly through the internal setters, while the other values are public read-write
 * properties.
 */
namespace Norrator.Settings.Client
{
    public class ClientSettingsSharp
    {
        #region "Constructors"
        /// <summary>
        /// Starts with id 0 and every string null, so callers must handle a null model name, serial
        /// or install result until one is assigned.
        /// </summary>
        public ClientSettingsSharp()
        {
            mClientId = 0;
            mMacAddress = null;
            mModelName = null;
            mSerial = null;
            mLastInstallResult = null;
        }
        #endregion

        #region "Members"
        private int mClientId;
        private string mMacAddress;
        private string mModelName;
        private string mSerial;
        private string mLastInstallResult;
        #endregion

        #region "Properties"
        public int ClientId
        {
            get
            {
                return mClientId;
            }
        }
        /// <summary>
        /// ClientId has no public setter, so code in this assembly assigns the id here.
        /// </summary>
        internal void SetClientId(int clientid)
        {
            mClientId = clientid;
        }
        internal void SetMacAddress(string macaddress)
        {
            mMacAddress = macaddress;
        }
        public string ModelName
        {
            get
            {
                return mModelName;
            }
            set
            {
                mModelName = value;
            }
        }
        public string Serial
        {
            get
            {
                return mSerial;
            }
            set
            {
                mSerial = value;
            }
        }
        public string LastInstallResult
        {
            get
            {
                return mLastInstallResult;
            }
            set
            {
                mLastInstallResult = value;
            }
        }
        #endregion
    }
}
