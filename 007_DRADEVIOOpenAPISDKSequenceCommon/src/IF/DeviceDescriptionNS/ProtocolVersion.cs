namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    /// <summary>
    /// This structure has version of procol.
    /// </summary>
    public class ProtocolVersion
    {
        private byte     m_Major;
        private byte     m_Minor;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProtocolVersion() 
        {
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public ProtocolVersion Clone() {
            // Both fields are bytes, so this copy is complete and fully independent.
            ProtocolVersion wInstance    = new ProtocolVersion();
            wInstance.Major        = this.m_Major;
            wInstance.Minor        = this.m_Minor;
            return wInstance;

        }
        /// <summary>
        /// This method is determining whether or not this object matches the specified object. 
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>Returns 'True' if two objects are equal, Returns 'False' if they are different.</returns>
        public bool Equals(ProtocolVersion obj)
        {
            // If the target is a null object, set it False.
            if (obj == null) {
                // A null argument is never equal, even when this object holds default values.
                return false;
            }
            // Check a Major attribute if two objects are equal.
            if (!obj.Major.Equals(this.m_Major)) {
                return false;
            }
            // Check a Minor attribute if two objects are equal.
            if (!obj.Minor.Equals(this.m_Minor)) {
                return false;
            }
            return true;
        }
        /// <summary>Major version.</summary>
        public byte Major {
            get { return this.m_Major; }
            set { this.m_Major = value; }
        }
        /// <summary>Minor version.</summary>
        public byte Minor {
            get { return this.m_Minor; }
            set { this.m_Minor = value; }
        }
    } // end of 'ProtocolVersion'
}
