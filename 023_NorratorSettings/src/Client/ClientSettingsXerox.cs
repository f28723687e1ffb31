using Norrator.Settings.Xerox;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Norrator.Settings.Client
{
    /// <summary>
    /// Extra clients settings for the Xerox device
    /// </summary>
    public class ClientSettingsXerox
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ClientSettingsXerox()
        {
            // Constructor values replace several field initializers: mScreenWidth starts as 80 but
            // always ends up 0, and the version fields start as 0.0.0 rather than null.
            mClientId = 0;
            mInterfaceVersion = new Version(0, 0, 0);
            mScanApiVersion = new Version(0, 0, 0);
            mRegistrationApiVersion = new Version(0, 0, 0);
            mSessionApiVersion = new Version(0, 0, 0);
            mScreenHeight = 0;
            mScreenWidth = 0;
            // Each new instance copies the factory's default login; changing the factory values
            // later does not update instances that already exist.
            mUsername = XeroxFactory.Username;
            mPassword = XeroxFactory.Password;
            mOverrideDefaultLogin = false;
        }
        #endregion

        #region Members
        private string mAddress = string.Empty;
        private int mClientId = 0;
        private string mModelName = null;
        private string mDeviceName = null;
        private string mSerial = null;
        private string mMacAddress = null;
        private string mSystemSoftware = null;
        private Version mInterfaceVersion = null;
        private Version mScanApiVersion = null;
        private Version mRegistrationApiVersion = null;
        private Version mSessionApiVersion = null;
        private string mScreenColor = null;
        /// <summary>
        /// Overwritten to 0 by the constructor, so 80 is never observed after construction.
        /// </summary>
        private int mScreenWidth = 80;
        private int mScreenHeight = 0;
        private string mUsername = null;
        private string mPassword = null;
        private string mLastInstallResult = null;
        private bool mOverrideDefaultLogin = false;
        #endregion

        /// <summary>
        /// Event is raised when device information is loaded
        /// </summary>
        public event EventHandler<DeviceInformationEventResult> DeviceInformationLoadedFinished;

        /// <summary>
        /// Result from device information load
        /// </summary>
        public class DeviceInformationEventResult : EventArgs
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="address">Device Address</param>
            /// <param name="succeeded">If succeeded</param>
            /// <param name="errmsg">if failed, contains the error message</param>
            public DeviceInformationEventResult(string address, bool succeeded, string errmsg)
            {
                // Plain data holder; the constructor only copies its arguments, and ErrorMessage
                // may be null when Succeeded is true.
                Address = address;
                Succeeded = succeeded;
                ErrorMessage = errmsg;
            }

            /// <summary>
            /// Device Address
            /// </summary>
            public string Address { get; set; }

            /// <summary>
            /// If failed, contains the error message
            /// </summary>
            public bool Succeeded { get; set; }

            /// <summary>
            /// If failed, contains the error message
            /// </summary>
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// Gets the device service url which enables Norrator device service on client device
        /// </summary>
        public string DeviceServiceUrl
        {
            // Returns a template, not a usable url: "<ipadress>" must be replaced with the device
            // address, and the port part lists the minimum and maximum app server ports separated
            // by a comma, for example ":8080,8090" when those constants are 8080 and 8090.
            get { return string.Format("http://<ipadress>:{0},{1}/DeviceSettings/UpdateClient", Norrator.Settings.Xerox.Consts.MinAppServerPort, Norrator.Settings.Xerox.Consts.MaxAppServerPort); }
        }
 
        /// <summary>
        /// Event is raised when an install event is finished
        /// </summary>
        public event EventHandler<InstallEventResult> InstallFinished;

        /// <summary>
        /// Event is raised when an uninstall event is finished
        /// </summary>
        public event EventHandler<InstallEventResult> UninstallFinished;

        /// <summary>
        /// Returns the Xerox Client id
        /// </summary>
        public int ClientId { get { return mClientId; } }

        /// <summary>
        /// Sets the ClientID
        /// </summary>
        /// <param name="clientid">ClientID</param>
        internal void SetClientId(int clientid)
        {
            // Internal so that only this assembly assigns the id; ClientId exposes it read-only.
            mClientId = clientid;
        }

        /// <summary>
        /// Decoding response from client to a device information
        /// </summary>
        /// <param name="xmlString">xmlstring with response</param>
        /// <returns>a device information object</returns>
        public DeviceInformation ParseDeviceInformation(string xmlString)
        {
            // Parse the file
            XmlSerializer serializer = new XmlSerializer(typeof(DeviceInformation));
            // Deserialize throws InvalidOperationException when the xml does not match
            // DeviceInformation, and a null xmlString makes StringReader throw
            // ArgumentNullException. A new serializer is built on each call.
            DeviceInformation result = (DeviceInformation)serializer.Deserialize(new StringReader(xmlString));

            // The parsed result is returned only; none of this object's fields are updated from
            // it.
            return result;
        }

        /// <summary>
        /// Sets the client ip address
        /// </summary>
        public string Address { set { mAddress = value; } }

        /// <summary>
        /// Gets the Model Name
        /// </summary>
        public string ModelName { get { return mModelName; } set { mModelName = value; } }

        /// <summary>
        /// Gets the DeviceName
        /// </summary>
        public string DeviceName { get { return mDeviceName; } set { mDeviceName = value; } }

        /// <summary>
        /// Gets the serial
        /// </summary>
        public string Serial { get { return mSerial; } set { mSerial = value; } }

        /// <summary>
        /// Gets the Mac Address
        /// </summary>
        public string MacAddress { get { return mMacAddress; } set { mMacAddress = value; } }

        /// <summary>
        /// Gets the system software
        /// </summary>
        public string SystemSoftware { get { return mSystemSoftware; } set { mSystemSoftware = value; } }

        /// <summary>
        /// Gets the interface version
        /// </summary>
        public Version InterfaceVersion { get { return mInterfaceVersion; } set { mInterfaceVersion = value; } }

        /// <summary>
        /// Gets the Scan API version
        /// </summary>
        public Version ScanApiVersion { get { return mScanApiVersion; } set { mScanApiVersion = value; } }

        /// <summary>
        /// Gets the Registration API version
        /// </summary>
        public Version RegistrationApiVersion { get { return mRegistrationApiVersion; } set { mRegistrationApiVersion = value; } }

        /// <summary>
        /// Gets the Session API Version
        /// </summary>
        public Version SessionApiVersion { get { return mSessionApiVersion; } set { mSessionApiVersion = value; } }

        /// <summary>
        /// Gets the Screen Color
        /// </summary>
        public string ScreenColor { get { return mScreenColor; } set { mScreenColor = value; } }

        /// <summary>
        /// Gets the Screen Width
        /// </summary>
        public int ScreenWidth { get { return mScreenWidth; } set { mScreenWidth = value; } }

        /// <summary>
        /// Gets the Screen Height
        /// </summary>
        public int ScreenHeight { get { return mScreenHeight; } set { mScreenHeight = value; } }

        /// <summary>
        /// The username used to remote UI session
        /// </summary>
        public string Username { get { return mUsername; } set { mUsername = value; } }

        /// <summary>
        /// The password used to remote UI session
        /// </summary>
        public string Password { get { return mPassword; } set { mPassword = value; } }

        /// <summary>
        /// Gets or sets the LastInstallResult
        /// </summary>
        public string LastInstallResult { get { return mLastInstallResult; } set { mLastInstallResult = value; } }

        /// <summary>
        /// Gets or sets OverrideDefaultLogin This overrides the username and password settings from Norrator.
        /// </summary>
        public bool OverrideDefaultLogin { get { return mOverrideDefaultLogin; } set { mOverrideDefaultLogin = value; } }

        /// <summary>
        /// Result from device install/uninstall
        /// </summary>
        public class InstallEventResult : EventArgs
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="address">Ip address</param>
            /// <param name="succeeded">If succeeded</param>
            /// <param name="errormsg">if failed, contains the error msg</param>
            public InstallEventResult(string address, bool succeeded, string errormsg)
            {
                // Shared by both InstallFinished and UninstallFinished, so the event raised tells
                // which operation the result belongs to.
                Address = address;
                Succeeded = succeeded;
                ErrorMessage = errormsg;
            }

            /// <summary>
            /// Device Address
            /// </summary>
            public string Address { get; set; }

            /// <summary>
            /// If succeeded
            /// </summary>
            public bool Succeeded { get; set; }

            /// <summary>
            /// If failed, contains the error message
            /// </summary>
            public string ErrorMessage { get; set; }
        }
    }
}
