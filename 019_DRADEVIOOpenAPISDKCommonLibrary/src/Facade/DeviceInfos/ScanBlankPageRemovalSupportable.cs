/*
 * Two flags, Enable and Disable, for blank-page removal support, both false on construction. They
 * are stored separately, so a new instance reports neither state. A caller may also set both at
 * once, because nothing here keeps them opposite.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  Ass表͂邽߂̊Nx    
    /// </summary> 
    public class ScanBlankPageRemovalSupportable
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
        public ScanBlankPageRemovalSupportable()
        {
            // Leaving both false means an instance that has not been filled in reports no state,
            // rather than a default of enabled or disabled.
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
