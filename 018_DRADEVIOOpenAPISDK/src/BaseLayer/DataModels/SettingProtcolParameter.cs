namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    /// <summary>
    /// Setting information of each protocol used by Search Device class
    /// </summary>
    class SettingProtcolParameter
    {
        /// <summary>
        /// Every reference setting starts null, so readers must allow for protocols that were never
        /// configured.
        /// </summary>
        private UPnPSetting m_UPnPSetting;
        private SNMPSetting m_SNMPSetting;
        private string m_BroadcastAddress;
        private string m_StartPingIPAddress;
        private string m_EndPingIPAddress;
        /// <summary>
        /// Not assigned in the constructor, so it stays 0 until PingRetry is set.
        /// </summary>
        private short m_PingRetry;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SettingProtcolParameter()
        {
            this.m_UPnPSetting = null;
            this.m_SNMPSetting = null;
            this.m_BroadcastAddress = null;
            this.m_StartPingIPAddress = null;
            this.m_EndPingIPAddress = null;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        public virtual void Dispose()
        {
        }


        /// <summary>
        /// Broadcast address
        /// </summary>
        public string BroadcastAddress
        {
            // Stored as given, with no check of the address format.
            set { this.m_BroadcastAddress = value; }
            get { return this.m_BroadcastAddress; }
        }


        /// <summary>
        /// End IP address used by ping
        /// </summary> 
        public string EndPingIPAddress
        {
            // Paired with StartPingIPAddress. Neither setter checks that both ends are present or
            // that the range is ordered.
            set { this.m_EndPingIPAddress = value; }
            get { return this.m_EndPingIPAddress; }
        }

        /// <summary>
        /// Ping Retry
        /// </summary>
        public short PingRetry
        {
            set { this.m_PingRetry = value; }
            get { return this.m_PingRetry; }
        }

        /// <summary>
        /// SNMP Setting
        /// </summary>
        public SNMPSetting SNMPSetting
        {
            set { this.m_SNMPSetting = value; }
            get { return this.m_SNMPSetting; }

        }

        /// <summary>
        /// Start IP address used by ping
        /// </summary>
        public string StartPingIPAddress
        {
            set { this.m_StartPingIPAddress = value; }
            get { return this.m_StartPingIPAddress; }
        }

        /// <summary>
        /// UPnP Setting
        /// </summary>
        public UPnPSetting UPnPSetting
        {
            set { this.m_UPnPSetting = value; }
            get { return this.m_UPnPSetting; }
        }
    }
}
