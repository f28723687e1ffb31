namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    /// <summary>
    /// This structure has a function of consecutive application run.
    /// </summary>
    public class SpecifiedApplicationMode
    {
        private string m_Enable;
        private string m_BootApplicationNo;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SpecifiedApplicationMode() 
        {
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public SpecifiedApplicationMode Clone() {
            SpecifiedApplicationMode wInstance    = new SpecifiedApplicationMode();
            // Both fields are strings, so copying references is enough for an independent copy.
            wInstance.Enable = this.m_Enable;
            wInstance.BootApplicationNo = this.m_BootApplicationNo;
            return wInstance;
        }
        /// <summary>
        /// This method is determining whether or not this object matches the specified object. 
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>Returns 'True' if two objects are equal, Returns 'False' if they are different.</returns>
        public bool Equals(SpecifiedApplicationMode obj)
        {
            // If the target is a null object, set it False.
            if (obj == null) {
                return false;
            }

            // Check a Enable attribute if two objects are equal.
            if ((this.m_Enable == null && obj.Enable != null) || ((this.m_Enable != null && obj.Enable == null))) {
                return false;
            } else {
                if ((this.m_Enable != null && obj.Enable != null) && (!obj.Enable.Equals(this.m_Enable))) {
                    return false;
                }
            }
            // Check a BootApplicationNo attribute if two objects are equal.
            if ((this.m_BootApplicationNo == null && obj.BootApplicationNo != null) || ((this.m_BootApplicationNo != null && obj.BootApplicationNo == null))) {
                return false;
            } else {
                if ((this.m_BootApplicationNo != null && obj.BootApplicationNo != null) && (!obj.BootApplicationNo.Equals(this.m_BootApplicationNo))) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>The function of the consecutive application-run is effective.</summary>
        public string Enable {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        /// <summary>Number of the application to be booted.</summary>
        public string BootApplicationNo {
            get { return this.m_BootApplicationNo; }
            set { this.m_BootApplicationNo = value; }
        }
    } // end of 'SpecifiedApplicationMode'
}
