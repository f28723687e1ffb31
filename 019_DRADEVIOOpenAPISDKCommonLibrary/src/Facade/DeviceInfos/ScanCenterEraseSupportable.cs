/*
 * Holds two separate flags, Enable and Disable. Both start false and each property stores its
 * value unchanged. Nothing ties the two together, so both can be true at once.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  SEui͔͂YߏȂΉbZ݂͂邽߂̊Nśŗ
    /// </summary> 
    public class ScanCenterEraseSupportable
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
        public ScanCenterEraseSupportable()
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
