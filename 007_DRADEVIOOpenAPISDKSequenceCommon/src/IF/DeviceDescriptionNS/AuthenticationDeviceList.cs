namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    /// <summary>
    /// This structure holds a list of devices which needs to be authenticated.
    /// </summary>
    public class AuthenticationDeviceList
    {
        private AuthenticationDevice[] m_AuthenticationDevice;
        /// <summary>
        /// Constructor.
        /// </summary>
        public AuthenticationDeviceList() 
        {
            m_AuthenticationDevice    = null;
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public AuthenticationDeviceList Clone() {
            AuthenticationDeviceList wInstance    = new AuthenticationDeviceList();
            if(this.m_AuthenticationDevice != null) {
                // The copy keeps the length and leaves null entries null, so positions stay the
                // same.
                wInstance.AuthenticationDevice    = new AuthenticationDevice[ this.m_AuthenticationDevice.Length ];
                for(int wLoop    = 0; wLoop < this.m_AuthenticationDevice.Length;wLoop++ ) {
                    if( m_AuthenticationDevice[wLoop] != null ) {
                        wInstance.AuthenticationDevice[ wLoop ]    = this.m_AuthenticationDevice[ wLoop ].Clone();
                    }
                }
            }
            return wInstance;

        }
        /// <summary>
        /// This method is determining whether or not this object matches the specified object. 
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>Returns 'True' if two objects are equal, Returns 'False' if they are different.</returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null) {
                // This repeats the outer null check, so its else branch is never reached.
                if(obj != null){
                    // Check a AuthenticationDevice attribute if two objects are equal.
                    if((this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null)|| (this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null)){
                        return false;
                    }
                    if (this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null) {
                        if (this.m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length) {
                            return false;
                        }
                        for (int wLoop = 0; wLoop < this.m_AuthenticationDevice.Length;wLoop++ )
                        {
                            // Entries are compared in order; a null only matches a null at the
                            // same index.
                            if ((this.m_AuthenticationDevice[wLoop] == null && obj.AuthenticationDevice[wLoop] != null) || ((this.m_AuthenticationDevice[wLoop] != null && obj.AuthenticationDevice[wLoop] == null))) {
                                return false;
                            }
                            if ((this.m_AuthenticationDevice[wLoop] != null && obj.AuthenticationDevice[wLoop] != null) && (!obj.AuthenticationDevice[wLoop].Equals(this.m_AuthenticationDevice[wLoop]))) {
                                return false;
                            }
                        }
                    }
                }else{
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// This method adds a specified object to the end of the collection.
        /// </summary>
        /// <param name="target">The object to be added.</param>
        /// <returns>Returns the array index where the object has been added.</returns>
        public int Add(AuthenticationDevice target) {
            if(m_AuthenticationDevice == null) {
                // A null list is treated as empty, so the first Add returns index 0.
                this.m_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.AuthenticationDevice[0];
            }
            // Each Add makes a new array and clones every existing entry.
            AuthenticationDevice[] wTarget    = new AuthenticationDevice[this.m_AuthenticationDevice.Length + 1];
            for(int wLoop    = 0; wLoop < this.m_AuthenticationDevice.Length; wLoop++) {
                if(this.m_AuthenticationDevice[wLoop] != null) {
                    wTarget[wLoop]    = this.m_AuthenticationDevice[wLoop].Clone();

                }
            }
            // The stored item is a clone of the argument; a null target throws here.
            wTarget[this.m_AuthenticationDevice.Length]    = target.Clone();
            this.m_AuthenticationDevice    = wTarget;

            // Example: a list of 2 grows to 3, and 2 is returned.
            return this.m_AuthenticationDevice.Length - 1;
        }
        /// <summary>
        /// This method removes the object at a specified index from the collection.
        /// </summary>
        /// <param name="target">The index of the object to be removed.</param>
        public void RemoveAt(int target){
            if(this.m_AuthenticationDevice == null) {
                return ;
            }
            // An invalid index leaves the list unchanged and raises no error.
            if(target < 0 || target >= this.m_AuthenticationDevice.Length) {
                return;
            }
            int index = 0;
            // A list of one becomes a zero-length array, not null.
            AuthenticationDevice[] wTarget    = new AuthenticationDevice[this.m_AuthenticationDevice.Length - 1];
            for(int wLoop    = 0; wLoop < this.m_AuthenticationDevice.Length; wLoop++) {
                if(wLoop != target) {
                    if((this.m_AuthenticationDevice[wLoop] != null) && (index < wTarget.Length)) {
                        wTarget[index] = this.m_AuthenticationDevice[wLoop].Clone();
                    }
                    // The index still advances past null entries, so later items keep their order.
                    index++;
                }
            }
            this.m_AuthenticationDevice    = wTarget;

        }
        /// <summary>Number of objects stored in the collections.</summary>
        public string ArraySize {
            get {
                if(this.m_AuthenticationDevice == null) {
                    return "0";
                } else {
                    return this.m_AuthenticationDevice.Length.ToString();
                }
            }
            // The setter is empty, so assignments are ignored and the size always follows the
            // array.
            set { }
        }

        /// <summary>The list of device which needs to be authenticated.</summary>
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice {
            get { return this.m_AuthenticationDevice; }
            set { this.m_AuthenticationDevice = value; }
        }

    } // end of 'AuthenticationDeviceList'
}
