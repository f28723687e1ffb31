namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    /// <summary>
    /// Structure of Device Information.
    /// Device information details are included for network devices of UPnP specification.
    /// </summary>
    public class device {
        private string      m_deviceType               ;
        private string      m_friendlyName             ;
        private string      m_manufacturer             ;
        private string      m_modelName;
        private string      m_UDN;
        private serviceList m_serviceList;

        /// <summary>
        /// Constructor.
        /// </summary>
        public device() 
        {
            // Only serviceList is set here; the string fields start as null.
            m_serviceList     = null      ;
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public device Clone(){ 
            device wInstance     = new device();
            wInstance.deviceType = this.m_deviceType;
            wInstance.friendlyName = this.m_friendlyName;
            wInstance.manufacturer = this.m_manufacturer;
            wInstance.modelName = this.m_modelName;
            wInstance.UDN = this.m_UDN;
            // A null serviceList stays null in the clone, and a non-null one is cloned deeply.
            if(this.m_serviceList    != null) {
                wInstance.serviceList    = this.m_serviceList.Clone();
            }
            return wInstance;
        }
        /// <summary>
        /// This method is determining whether or not this object matches the specified object. 
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>Returns 'True' if two objects are equal, Returns 'False' if they are different.</returns>
        public bool Equals(device obj){
            // If the target is a null object, set it False.
            if (obj != null) {
                // Check a deviceType attribute if two objects are equal.
                if((this.m_deviceType == null && obj.deviceType != null) || (this.m_deviceType != null && obj.deviceType == null)) { 
                    return false;
                }
                if((this.m_deviceType != null && obj.deviceType != null) && (!obj.deviceType.Equals(this.m_deviceType))) { 
                    return false;
                }
                // Check a friendlyName attribute if two objects are equal.
                if((this.m_friendlyName == null && obj.friendlyName != null) || (this.m_friendlyName != null && obj.friendlyName == null)) { 
                    return false;
                }
                if((this.m_friendlyName != null && obj.friendlyName != null) && (!obj.friendlyName.Equals(this.m_friendlyName))) { 
                    return false;
                }
                // Check a manufacturer attribute if two objects are equal.
                if((this.m_manufacturer == null && obj.manufacturer != null) || (this.m_manufacturer != null && obj.manufacturer == null)) { 
                    return false;
                }
                if((this.m_manufacturer != null && obj.manufacturer != null) && (!obj.manufacturer.Equals(this.m_manufacturer))) { 
                    return false;
                }
                // Check a modelName attribute if two objects are equal.
                if((this.m_modelName == null && obj.modelName != null) || (this.m_modelName != null && obj.modelName == null)) { 
                    return false;
                }
                if((this.m_modelName != null && obj.modelName != null) && (!obj.modelName.Equals(this.m_modelName))) {
                    return false;
                }
                // Check a UDN attribute if two objects are equal.
                if((this.m_UDN == null && obj.UDN != null) || (this.m_UDN != null && obj.UDN == null)) { 
                    return false;
                }
                if((this.m_UDN != null && obj.UDN != null) && (!obj.UDN.Equals(this.m_UDN))) {
                    return false;
                }
                // Check a serviceList attribute if two objects are equal.
                if((this.m_serviceList == null && obj.serviceList != null) || (this.m_serviceList != null && obj.serviceList == null)){
                    return false;
                }
                // The comparison is delegated to serviceList's own Equals.
                if((this.m_serviceList != null && obj.serviceList != null) && (!obj.serviceList.Equals(this.m_serviceList))){
                    return false;
                }
                return true;
            }

            return false;
        }
        #region プロパティ
        /// <summary>Device Type.</summary>
        public string deviceType {
            get { return this.m_deviceType; }
            set { this.m_deviceType = value; }
        }
        /// <summary>Name which is called from remote machine.</summary>
        public string friendlyName {
            get { return this.m_friendlyName; }
            set { this.m_friendlyName = value; }
        }
        /// <summary>Manufacturer Name.</summary>
        public string manufacturer {
            get { return this.m_manufacturer; }
            set { this.m_manufacturer = value; }
        }
        /// <summary>Device Name.</summary>
        public string modelName {
            get { return this.m_modelName; }
            set { this.m_modelName = value; }
        }
        /// <summary>UDN Name.</summary>
        public string UDN {
            get { return this.m_UDN; }
            set { this.m_UDN = value; }
        }
        /// <summary>
        /// List of service.
        /// </summary>
        public serviceList serviceList {
            get { return this.m_serviceList; }
            set { this.m_serviceList = value; }
        }
        #endregion
    } // end of 'device'
}
