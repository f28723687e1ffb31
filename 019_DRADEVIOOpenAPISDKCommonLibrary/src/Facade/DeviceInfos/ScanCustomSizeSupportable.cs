/*
 * Holds four decimal bounds for a custom scan size: largest and smallest horizontal and vertical
 * values. All four start at 0. Each property stores its value as given, with no check that a
 * minimum stays below its maximum.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  蕜邊l͂邽߂̊Nx    
    /// </summary> 
    public class ScanCustomSizeSupportable
    {
        /// <summary>   
        ///  ΉňE(mm) 
        /// </summary>  
        private decimal m_MaxHorizontal;
        /// <summary> 
        ///  Ήňc(mm)  
        /// </summary> 
        private decimal m_MaxVertical;
        /// <summary>   
        ///  ΉňEŋ̒l 
        /// </summary> 
        private decimal m_MinHorizontal;
        /// <summary>  
        ///  Ήňcŋ̒l
        /// </summary> 
        private decimal m_MinVertical;

        /// <summary>  
        ///  Evg fNX 
        /// </summary> 
        public ScanCustomSizeSupportable()
        {
            // A fresh instance reports a range from 0 to 0 on both axes until the properties are
            // filled.
            m_MaxHorizontal = 0;
            m_MaxVertical = 0;
            m_MinHorizontal = 0;
            m_MinVertical = 0;
        }
        /// <summary>
        ///  ΉňE(mm)l܂͐ݒ肷     
        /// </summary> 
        public decimal MaxHorizontal
        {
            get
            {
                return m_MaxHorizontal;
            }
            set
            {
                m_MaxHorizontal = value;
            }
        }
        /// <summary>
        ///  ΉňcjBl܂͐ݒ肷   
        /// </summary> 
        public decimal MaxVertical
        {
            get
            {
                return m_MaxVertical;
            }
            set
            {
                m_MaxVertical = value;
            }
        }
        /// <summary>
        ///  ΉŕňEŋ̒l܂͐ݒ肷     
        /// </summary> 
        public decimal MinHorizontal
        {
            get
            {
                return m_MinHorizontal;
            }
            // Stored without comparing it to MaxHorizontal, so for example a minimum of 300 with a
            // maximum of 200 is kept as it stands.
            set
            {
                m_MinHorizontal = value;
            }
        }
        /// <summary>
        ///  Ήňcŋ̒l܂͐ݒ肷
        /// </summary> 
        public decimal MinVertical
        {
            get
            {
                return m_MinVertical;
            }
            set
            {
                m_MinVertical = value;
            }
        }
    }
}
