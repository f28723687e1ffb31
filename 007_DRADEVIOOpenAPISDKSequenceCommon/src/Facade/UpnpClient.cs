namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
    /// <summary>Perform a search according to Simple Service Discovery Protocol(SSDP), prescribed in UPnP Device Architecture.</summary>
    public class UpnpClient : SearchClient
    {
        /// <summary>
        /// Zero until set; the value is passed as is in ToSearchDeviceSetting, with no range check
        /// here.
        /// </summary>
        private int m_Ttl;
        private bool m_UseIPv6;
        private bool m_UseIPv6SiteLocal;
        /// <summary>
        /// Constructor.
        /// </summary>
        public UpnpClient() : base()
        {
            // Every setting starts at zero or false, so a fresh client sends TTL 0, timeout 0 and
            // IPv4 unless the caller sets them.
            m_Ttl = 0;
            m_DiscoveryTimeout = 0;
            m_UseIPv6 = false;
            m_UseIPv6SiteLocal = false;
        }
        
        /// <summary>
        /// Searches equipment using UPnP.
        /// </summary>
        public override void Search ( DiscoveredEventHandler discoveredCallback )
        {
            // Both failure paths build a new args object, so the callback never sees one that was
            // reused.
            DiscoveredEventArgs discoveredEventArgs;
            try {
                // Check Parameter
                base.Search(discoveredCallback);
                // base.Search runs first so its parameter check fails before any search is
                // started.
                SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus resultStatus = this.m_SearchDeviceManager.SearchDevice(this.ToSearchDeviceSetting());
                // Check if a search is already being processed.
                if(resultStatus.ResultStatusInfo == SequenceCommonLibrary.IF.ResultStatusNS.EnumResultStatus.Failed){
                    // Communicate the result of process to EventHandler.
                    discoveredEventArgs = new DiscoveredEventArgs();
                    // Status "2" means a search is already running, and it is reported through the
                    // callback instead of being thrown.
                    discoveredEventArgs.SetResult(false);
                    // The error code string becomes the exception message the callback receives.
                    discoveredEventArgs.SetException(new System.InvalidOperationException(resultStatus.Error.Code));
                    discoveredCallback(this, discoveredEventArgs);
                }
            } catch (System.Exception ex) {
                // Communicate the result of process to EventHandler.
                discoveredEventArgs = new DiscoveredEventArgs();
                // Any exception, including a failed parameter check, goes to the callback and is
                // never rethrown to the caller.
                discoveredEventArgs.SetResult(false);
                discoveredEventArgs.SetException(ex);
                // If discoveredCallback itself is null, this call throws out of the catch block.
                discoveredCallback(this, discoveredEventArgs);
                return;
            }
        }
        /// <summary>Time To Live of packet for Searching equipment.</summary>
        public int Ttl {
            get { return this.m_Ttl; }
            set { this.m_Ttl = value; }
        }
        /// <summary>IPv6 addressing  or IPv4 addressing when searching equipment.</summary>
        public bool UseIPv6 {
            get { return this.m_UseIPv6; }
            set { this.m_UseIPv6 = value; }
        }
        /// <summary>Local addressing {link-local addressing or site-local addressing} when searching equipment.</summary>
        public bool UseIPv6SiteLocal {
            get { return this.m_UseIPv6SiteLocal; }
            set { this.m_UseIPv6SiteLocal = value; }
        }
        /// <summary>Period of time for searching equipment.</summary>
        public int TimeOut {
            get { return this.m_DiscoveryTimeout; }
            set { this.m_DiscoveryTimeout = value; }
        }
        /// <summary>
        /// This method creates the search settings for UPnP from this object.
        /// </summary>
        /// <returns>The search settings.</returns>
        public SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting ToSearchDeviceSetting()
        {
            SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting wInstance = new SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting();
            wInstance.UpnpSetting = new SequenceCommonLibrary.IF.SearchDeviceSettingNS.UpnpSetting();
            // Protocol 1 selects UPnP in the setting record; the default search target is always
            // used.
            wInstance.Protocol = SequenceCommonLibrary.IF.SearchDeviceSettingNS.EnumProtocol.UPnP;
            wInstance.UpnpSetting.IsSearchTargetDefault = true;
            wInstance.UpnpSetting.Ttl = this.m_Ttl;
            wInstance.UpnpSetting.Timeout = this.m_DiscoveryTimeout;
            wInstance.UpnpSetting.IsIPv6 = this.m_UseIPv6;
            wInstance.UpnpSetting.IsSiteLocal = this.m_UseIPv6SiteLocal;
            return wInstance;
        }
    } // end of 'UpnpClient'
    /// <summary>
    /// For storing a result of search equipment.
    /// </summary>
    public class DiscoveryEventArgs : AdvertiseEventArgs {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DiscoveryEventArgs() 
        {
        }
    } // end of 'DiscoveryEventArgs'
}
