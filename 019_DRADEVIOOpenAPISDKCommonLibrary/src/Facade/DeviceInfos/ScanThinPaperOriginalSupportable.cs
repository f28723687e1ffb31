/*
 * Holds two separate flags, Enable and Disable. Both start false and each property stores its
 * value unchanged. The class does not make them exclusive, so both may be true.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  yߐẼJ[Ή؂ߕւ݂͂邽߂̊Nx
    /// </summary> 
    public class ScanThinPaperOriginalSupportable
    {
        /// <summary> 
        ///  ΉLǒl      
        /// </summary> 
        private bool m_Enable;
        /// <summary> 
        ///  A܂ΉŖ{X肷l     
        /// </summary> 
        private bool m_Disable;

        /// <summary> 
        ///  Evg foNX     
        /// </summary>  
        public ScanThinPaperOriginalSupportable()
        {
            // Both flags are cleared explicitly, so a fresh instance reports neither state until a
            // caller sets one.
            m_Enable = false;
            m_Disable = false;
        }
        /// <summary>
        ///  ΉLԂ܂͐ݒ肷   
        /// </summary>  
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        /// <summary> 
        ///  A܂ΉŖ{XԂ܂͐ݒ肷  
        /// </summary>
        public bool Disable
        {
            get
            {
                return m_Disable;
            }
            set
            {
                m_Disable = value;
            }
        }
    }
}
