namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  hdb݂͂邽߂̊Nx    
    /// </summary> 
    public class HddInfo
    {
        /// <summary> 
        ///  ݌   
        /// </summary>  
        private bool m_Installed;

        /// <summary> 
        ///  HddInfo fNX  
        /// </summary>  
        /// <param name="installed"> 
        ///   ݌ 
        /// </param>
        public HddInfo(bool installed)
        {
            // Unlike most info classes here, Installed stays writable after construction.
            m_Installed = installed;
        }
        /// <summary> 
        ///  ݌Ԃ܂͐ݒ肷     
        /// </summary> 
        public bool Installed
        {
            get
            {
                return m_Installed;
            }
            set
            {
                m_Installed = value;
            }
        }
    }
}
