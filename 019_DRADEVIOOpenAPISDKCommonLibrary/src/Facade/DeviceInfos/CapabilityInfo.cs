namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///   answerݎ\͐ݒ胊Nś
    /// </summary> 
    public class CapabilityInfo
    {
        /// <summary>   
        ///  ǂ 
        /// </summary>  
        private bool m_IsColor;
        /// <summary> 
        ///  [Å  
        /// </summary> 
        private PaperTypeCollection m_Papers;

        /// <summary> 
        ///  CapabilityInfo fNX    
        /// </summary> 
        /// <param name="color">   
        ///  Ǐ 
        /// </param>
        public CapabilityInfo(bool color)
        {
            // Colour capability is fixed at construction; the paper list starts empty and is
            // filled through the returned collection.
            m_IsColor = color;
            m_Papers = new PaperTypeCollection();
        }
        /// <summary> 
        ///  Ԃ͐ݒ肷   
        /// </summary>  
        public bool IsColor
        {
            get
            {
                return m_IsColor;
            }
        }
        /// <summary>  
        ///  [Å Ԃ͐ݒ肷   
        /// </summary>  
        public PaperTypeCollection Papers
        {
            get
            {
                // Returns the live collection, not a copy, so changes by the caller alter this
                // object.
                return m_Papers;
            }
        }
    }
}
