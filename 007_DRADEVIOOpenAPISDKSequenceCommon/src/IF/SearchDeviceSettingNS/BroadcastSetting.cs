namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
    /// <summary>
    /// Structure of Setting Information for Broadcast.
    /// </summary>
    public class BroadcastSetting
    {
        private string[] m_BroadcastList;
        private int m_BroadCastTime;
        private ScopeID m_ScopeIDForMacOS;
        /// <summary>
        /// Constructor.
        /// </summary>
        public BroadcastSetting() 
        {
            // Null, not an empty array, means no list; Equals treats null and empty as different.
            m_BroadcastList = null;
            m_ScopeIDForMacOS = null;
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public BroadcastSetting Clone(){
            BroadcastSetting wInstance = new BroadcastSetting();
            if (this.m_BroadcastList != null) {
                // The array is copied so that changing the clone's list leaves the original
                // unchanged.
                wInstance.BroadcastList = new string[this.m_BroadcastList.Length];
                for (int wLoop = 0; wLoop < this.m_BroadcastList.Length; wLoop++) {
                    wInstance.BroadcastList[wLoop] = (string)this.m_BroadcastList[wLoop];
                }
            }
            wInstance.BroadCastTime = this.m_BroadCastTime;
            // ScopeID is copied by reference, so the clone and the original share one instance.
            wInstance.ScopeIDForMacOS = this.m_ScopeIDForMacOS;

            return wInstance;
        }
        /// <summary>
        /// This method is determining whether or not this object matches the specified object.
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>Returns 'True' if two objects are equal, Returns 'False' if they are different.</returns>
        public bool Equals(BroadcastSetting obj) {
            // If the target is a null object, set it False.
            if(obj == null) {
                return false;
            }

            // Check a BroadcastList attribute if two objects are equal.
            if((this.m_BroadcastList == null && obj.BroadcastList != null) || (this.m_BroadcastList != null && obj.BroadcastList == null)) {
                return false;
            } else {
                if(this.m_BroadcastList != null && obj.BroadcastList != null) {
                    // Order matters: the same addresses in a different order are not equal.
                    if(this.m_BroadcastList.Length != obj.BroadcastList.Length) {
                        return false;
                    }
                    for(int wLoop = 0; wLoop < this.m_BroadcastList.Length; wLoop++) {
                        // The static string.Equals treats two null entries as equal.
                        if(!string.Equals(this.m_BroadcastList[wLoop], obj.BroadcastList[wLoop])) {
                            return false;
                        }
                    }
                }
            }

            // Check a BroadCastTime attribute if two objects are equal.
            if(!obj.BroadCastTime.Equals(this.m_BroadCastTime)) {
                return false;
            }

            // Check a ScopeIDForMacOS attribute if two objects are equal.
            if((((obj.ScopeIDForMacOS != null) && (this.m_ScopeIDForMacOS == null)) ||
                ((obj.ScopeIDForMacOS == null) && (this.m_ScopeIDForMacOS != null))) ||
               ((obj.ScopeIDForMacOS != null) && (this.m_ScopeIDForMacOS != null) && (!this.m_ScopeIDForMacOS.Equals(obj.ScopeIDForMacOS)))) {
                // Null ScopeIDs match only each other; otherwise ScopeID's own Equals decides.
                return false;
            }

            return true;
        }
        /// <summary>
        /// Broadcast address to be stored. 
        /// Example: 192.168.0.255, FF02::1
        /// </summary>
        public string[] BroadcastList {
            get { return this.m_BroadcastList; }
            set { this.m_BroadcastList = value; }
        }
        /// <summary>Network Broadcast waiting time(second).</summary>
        public int BroadCastTime {
            get { return this.m_BroadCastTime; }
            set { this.m_BroadCastTime = value; }
        }

        /// <summary>Broadcast association with MAC address information.</summary>
        public ScopeID ScopeIDForMacOS {
            get { return this.m_ScopeIDForMacOS; }
            set { this.m_ScopeIDForMacOS = value; }
        }
    }
}
