namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    /// <summary>
    /// This structure has the information of function list.
    /// </summary>
    public class FunctionInfoList
    {
        private FunctionInfo[] m_FunctionInfo;
        /// <summary>
        /// Constructor.
        /// </summary>
        public FunctionInfoList() 
        {
            m_FunctionInfo    = null;
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public FunctionInfoList Clone() {
            FunctionInfoList wInstance    = new FunctionInfoList();
            if(this.m_FunctionInfo != null) {
                wInstance.FunctionInfo    = new FunctionInfo[ this.m_FunctionInfo.Length ];
                for(int wLoop    = 0; wLoop < this.m_FunctionInfo.Length;wLoop++ ) {
                    // Null entries stay null in the copy, so the length and positions are kept.
                    if( m_FunctionInfo[wLoop] != null ) {
                        wInstance.FunctionInfo[ wLoop ]    = this.m_FunctionInfo[ wLoop ].Clone();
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
        public bool Equals(FunctionInfoList obj)
        {
            if (obj != null) {
                // This inner check repeats the outer one, so its else branch is never reached.
                if(obj != null){
                    // Check a FunctionInfo attribute if two objects are equal.
                    if((this.m_FunctionInfo == null && obj.FunctionInfo != null)|| (this.m_FunctionInfo != null && obj.FunctionInfo == null)){
                        return false;
                    }
                    if (this.m_FunctionInfo != null && obj.FunctionInfo != null) {
                        if (this.m_FunctionInfo.Length != obj.FunctionInfo.Length) {
                            return false;
                        }
                        for (int wLoop = 0; wLoop < this.m_FunctionInfo.Length;wLoop++ )
                        {
                            // Elements are compared position by position; a null only matches a
                            // null.
                            if ((this.m_FunctionInfo[wLoop] == null && obj.FunctionInfo[wLoop] != null) || ((this.m_FunctionInfo[wLoop] != null && obj.FunctionInfo[wLoop] == null))) {
                                return false;
                            }
                            if ((this.m_FunctionInfo[wLoop] != null && obj.FunctionInfo[wLoop] != null) && (!obj.FunctionInfo[wLoop].Equals(this.m_FunctionInfo[wLoop]))) {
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
        public int Add(FunctionInfo target) {
            if(m_FunctionInfo == null) {
                // A null list becomes empty here, so the first Add returns index 0.
                this.m_FunctionInfo = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo[0];
            }
            // Every Add reallocates and clones all existing entries, so n additions cost O(n²)
            // clones.
            FunctionInfo[] wTarget    = new FunctionInfo[this.m_FunctionInfo.Length + 1];
            for(int wLoop    = 0; wLoop < this.m_FunctionInfo.Length; wLoop++) {
                if(this.m_FunctionInfo[wLoop] != null) {
                    wTarget[wLoop]    = this.m_FunctionInfo[wLoop].Clone();

                }
            }
            // The argument is cloned, so later changes to it do not reach the list; a null
            // argument throws here.
            wTarget[this.m_FunctionInfo.Length]    = target.Clone();
            this.m_FunctionInfo    = wTarget;

            // Example: adding to a list of 3 returns 3, and the length becomes 4.
            return this.m_FunctionInfo.Length - 1;
        }
        /// <summary>
        /// This method removes the object at a specified index from the collection.
        /// </summary>
        /// <param name="target">The index of the object to be removed.</param>
        public void RemoveAt(int target){
            if(this.m_FunctionInfo == null) {
                return ;
            }
            // An index out of range is ignored quietly instead of throwing.
            if(target < 0 || target >= this.m_FunctionInfo.Length) {
                return;
            }
            int index = 0;
            // Removing the only entry leaves an empty array, not null, so ArraySize then reads
            // "0".
            FunctionInfo[] wTarget    = new FunctionInfo[this.m_FunctionInfo.Length - 1];
            for(int wLoop    = 0; wLoop < this.m_FunctionInfo.Length; wLoop++) {
                if(wLoop != target) {
                    if((this.m_FunctionInfo[wLoop] != null) && (index < wTarget.Length)) {
                        wTarget[index] = this.m_FunctionInfo[wLoop].Clone();
                    }
                    // The index advances for null entries too, so they keep their place in the new
                    // array.
                    index++;
                }
            }
            this.m_FunctionInfo    = wTarget;

        }
        /// <summary>Number of objects stored in the collections.</summary>
        public string ArraySize {
            get {
                if(this.m_FunctionInfo == null) {
                    return "0";
                } else {
                    return this.m_FunctionInfo.Length.ToString();
                }
            }
            // The setter does nothing; the size always comes from the array.
            set { }
        }

        /// <summary>Collection of supported function within the device information.</summary>
        [System.Xml.Serialization.XmlElement("FunctionInfo")]
        public FunctionInfo[] FunctionInfo {
            get { return this.m_FunctionInfo; }
            set { this.m_FunctionInfo = value; }
        }

    } // end of 'FunctionInfoList'
}
