using Norrator.Language;
using Norrator.Log;
using Norrator.Settings.Client;
using Norrator.Settings.Groups;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Norrator.Settings.Clients
{
      /// <summary>
    /// A ClientSettings component which keeps client settings.
    /// </summary>
    public class ClientSettings
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientSettings()
        {
            // Every construction is written to the debug log, including objects created by
            // serializers.
            General.Debug("Create ClientSettings Component");

            // Assign default values for class
            mId = -1;
            // The defaults mark a client that is not yet stored: the id is -1, the type is
            // Undefined and the address is 0.0.0.0. Code that checks for a new client can test Id
            // against -1.
            mType = ClientType.Undefined;
            mStatus = true;
            mAuthentication = false;

            // Text fields start as empty strings rather than null, so callers can use them without
            // null checks unless they are later set to null.
            mName = mDescription = mUsername = mPassword = string.Empty;
            mIP = "0.0.0.0";
            // The initial install result is the localized "unknown" text, so its value depends on
            // the current resource culture.
            mInstallResult = Resource.Unknown;
            // An empty list means no restriction values are stored. Setting AllowedWorkflows to
            // null makes AllowedWorkflowsAsString throw.
            mAllowedWorkflows = new List<int>();

            // At most one of these brand-specific blocks is expected to be filled for a device;
            // all start as null, so callers must check for null before use.
            ExtraSettingsOpenApi = null;
            ExtrasettingsJalrovik = null;
            ExtrasettingsRicoh = null;
            ExtrasettingsSamsung = null;
            ExtrasettingsSharp = null;
            ExtraSettingsXerox = null;
            ExtrasettingsLexmark = null;
        }

        #endregion

        #region Members

        /// <summary>
        /// The constructor assigns the same defaults again. Keep both places in step when a default
        /// changes.
        /// </summary>
        private int mId = -1;
        /// <summary>
        /// No default is set, so the group is null until one is assigned.
        /// </summary>
        private GroupSettings mGroup;
        private bool mStatus = true;
        private ClientType mType = ClientType.Undefined;
        private string mName = string.Empty;
        private string mDescription = string.Empty;
        private string mIP = "0.0.0.0";
        private string mUsername = string.Empty;
        private string mPassword = string.Empty;
        private string mInstallResult = Resource.Unknown;
        private bool mAuthentication = false;
        private List<int> mAllowedWorkflows;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Extra client settings specific for a OpenAPI device
        /// </summary>
        public ClientSettingsOpenAPI ExtraSettingsOpenApi { get; set; }

        /// <summary>
        /// Gets or sets CSE Xerox settings, contains Model name, Device name, serial, ipaddress, mac address and versions
        /// </summary>
        public ClientSettingsXerox ExtraSettingsXerox { get; set; }

        /// <summary>
        /// Gets or sets Extra settings for Samsung device
        /// </summary>
        public ClientSettingsSamsung ExtrasettingsSamsung { get; set; }

        /// <summary>
        /// Gets or sets Extra settings the Ricoh device
        /// </summary>
        public ClientSettingsRicoh ExtrasettingsRicoh { get; set; }

        /// <summary>
        /// Gets ir sets Extra settings for Sharp device
        /// </summary>
        public ClientSettingsSharp ExtrasettingsSharp { get; set; }

        /// <summary>
        /// Gets or sets Extra client settings specific for a Jalrovik device
        /// </summary>
        public ClientSettingsJalrovik ExtrasettingsJalrovik { get; set; }

        /// <summary>
        /// Gets or sets Extra client settings specific for a Lexmark device
        /// </summary>
        public ClientSettingsLexmark ExtrasettingsLexmark { get; set; }

        /// <summary>
        /// Gets or sets the unique Id of the client
        /// </summary>
        public int Id { get { return mId; } set { mId = value; } }

        /// <summary>
        /// Gets or sets the group which the client belongs to
        /// </summary>
        public GroupSettings Group { get { return mGroup; } set { mGroup = value; } }

        /// <summary>
        /// The status of the client, Active|Inactive
        /// </summary>
        public bool Status { get { return mStatus; } set { mStatus = value; } }

        /// <summary>
        /// Determines if authentication is required
        /// </summary>
        public bool Authentication { get { return mAuthentication; } set { mAuthentication = value; } }

        /// <summary>
        /// Device Type
        /// </summary>
        public ClientType Type { get { return mType; } set { mType = value; } }

        /// <summary>
        /// Device Name
        /// </summary>
        public string Name { get { return mName; } set { mName = value; } }

        /// <summary>
        /// A more detailed description of the client, i.e Name of who uses the device or what is located on the device.
        /// </summary>
        public string Description { get { return mDescription; } set { mDescription = value; } }

        /// <summary>
        /// The IP address of the device.
        /// </summary>
        public string IP { get { return mIP; } set { mIP = value; } }

        /// <summary>
        /// Username used to directly login on the device
        /// </summary>
        public string Username { get { return mUsername; } set { mUsername = value; } }

        /// <summary>
        /// Password used to directly login on the device
        /// </summary>
        public string Password { get { return mPassword; } set { mPassword = value; } }

        /// <summary>
        /// Install result for device
        /// </summary>
        public string InstallResult { get { return mInstallResult; } set { mInstallResult = value; } }

        /// <summary>
        /// Restricts the devices to use certain workflows only
        /// </summary>
        public List<int> AllowedWorkflows { get { return mAllowedWorkflows; } set { mAllowedWorkflows = value; } }

        /// <summary>
        /// Gets AllowedWorkflows as string i.e 1,2,3
        /// </summary>
        public string AllowedWorkflowsAsString { get { return string.Join(",", this.mAllowedWorkflows.ToArray()); } }

        /// <summary>
        /// Sets AllowedWorkflows from string i.e 1,2,3
        /// </summary>
        public string AllowedWorkflowsFromString { set { this.mAllowedWorkflows = value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList(); } }
        #endregion
    }
}
