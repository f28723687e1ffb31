namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Structure of Log Information.
    /// </summary>
    public class LogInfo
    {
        private int     m_OutputType;
        private string  m_OutputFolder;
        private int     m_MaxSize;
        /// <summary>
        /// Constructor.
        /// </summary>
        public LogInfo() 
        {
            // MaxSize defaults to 10; OutputType and OutputFolder default to 0 and null.
            m_MaxSize        = 10;
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public LogInfo Clone(){
            LogInfo wInstance    = new LogInfo();
            // Strings are immutable, so copying the reference gives an independent copy.
            wInstance.OutputType = this.m_OutputType;
            wInstance.OutputFolder = this.m_OutputFolder;
            wInstance.MaxSize = this.m_MaxSize;
            return wInstance;
        }
        /// <summary>
        /// This method is determining whether or not this object matches the specified object. 
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>Returns 'True' if two objects are equal, Returns 'False' if they are different.</returns>
        public bool Equals(LogInfo obj)
        {
            // If the target is a null object, set it False.
            if (obj == null) {
                return false;
            }
            // Check a OutputType attribute if two objects are equal.
            if(!obj.OutputType.Equals(this.m_OutputType)) {
                return false;
            }
            // Check a OutputFolder attribute if two objects are equal.
            if ((this.m_OutputFolder == null && obj.OutputFolder != null) || ((this.m_OutputFolder != null && obj.OutputFolder == null))) {
                return false;
            }else{
                // String.Equals is ordinal and case-sensitive, so "C:\Log" and "c:\log" differ.
                if ((this.m_OutputFolder != null && obj.OutputFolder != null) && (!obj.OutputFolder.Equals(this.m_OutputFolder))) {
                    return false;
                }
            }
            // Check a MaxSize attribute if two objects are equal.
            if(!obj.MaxSize.Equals(this.m_MaxSize)) {
                return false;
            }
            return true;
        }
        /// <summary>Value of log level.</summary>
        public int OutputType{
            get { return this.m_OutputType; }
            set { this.m_OutputType = value; }
        }
        /// <summary>Folder of log file.</summary>
        public string OutputFolder {
            get { return this.m_OutputFolder; }
            set { this.m_OutputFolder = value; }
        }
        /// <summary>Maximum size of log file.</summary>
        public int MaxSize {
            get { return this.m_MaxSize; }
            set { this.m_MaxSize = value; }
        }
    } // end of 'LogInfo'
}
