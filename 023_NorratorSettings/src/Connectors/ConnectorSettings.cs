using Norrator.Log;
using System;
using System.Reflection;

namespace Norrator.Settings.Connectors
{
    /// <summary>
    /// A ConnectorSettings component which keeps a connector settings.
    /// </summary>
    public class ConnectorSettings
    {
        #region "Constructors"
        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectorSettings()
        {
            // Every construction is written to the debug log.
            General.Debug("Create ConnectorSettings Component");

            // A null front name or front icon means none has been set. Icon and the other members
            // keep their type defaults: Guid.Empty and null.
            mFrontName = null;
            mFrontIcon = null;
            // By default a new connector may process after output is created, and OAuth is off.
            mProcess = true;
            mOAuth = false;
        }
        #endregion

        #region "Members"
        /// <summary>
        /// Holds the loaded assembly that contains the connector; Descriptor names the type inside
        /// it that implements IConnector.
        /// </summary>
        private Assembly mAssembly;
        private string mDescriptor;
        private Guid mGuid;
        private string mName;
        private string mFrontName;
        /// <summary>
        /// Typed as object so the settings carry no dependency on any image type; callers cast it
        /// to whatever type they stored.
        /// </summary>
        private object mIcon;
        private object mFrontIcon;
        private string mUI;
        private string mVersion;
        private bool mProcess;
        private bool mOAuth;
        #endregion

        #region "Properties"
        /// <summary>
        /// The assembly reference
        /// </summary>
        public Assembly Assembly { get { return mAssembly; } set { mAssembly = value; } }

        /// <summary>
        /// The Connector type wich implements IConnector
        /// </summary>
        public string Descriptor { get { return mDescriptor; } set { mDescriptor = value; } }

        /// <summary>
        /// Gets or sets the connector Guid
        /// </summary>
        public Guid Guid { get { return mGuid; } set { mGuid = value; } }

        /// <summary>
        /// Gets or sets the connector name
        /// </summary>
        public string Name { get { return mName; } set { mName = value; } }

        /// <summary>
        /// Front name shown on the device
        /// </summary>
        public string FrontName { get { return mFrontName; } set { mFrontName = value; } }

        /// <summary>
        /// Icon for the connector
        /// </summary>
        public object Icon { get { return mIcon; } set { mIcon = value; } }

        /// <summary>
        /// Gets or sets FrontIcon shown on the device
        /// </summary>
        public object FrontIcon { get { return mFrontIcon; } set { mFrontIcon = value; } }

        /// <summary>
        /// for local use only
        /// </summary>
        public string UI { get { return mUI; } set { mUI = value; } }

        /// <summary>
        /// Gets or sets the Version of the connector
        /// </summary>
        public string Version { get { return mVersion; } set { mVersion = value; } }

        /// <summary>
        /// Gets or sets if the connector can process after creation of output
        /// </summary>
        public bool Process { get { return mProcess; } set { mProcess = value; } }

        /// <summary>
        /// Marks the connectors which uses OAuth authentication
        /// </summary>
        public bool OAuth { get { return mOAuth; } set { mOAuth = value; } }

        #endregion
    }
}
