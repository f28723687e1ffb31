/*
 * Pairs one ScanFrameAllSupportable with one ScanFrameSeparateSupportable. Both are created in the
 * constructor and exposed through getter-only properties.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  FrameErase㪒lXݒԂ͂邽߂̊Nśŗ
    /// </summary> 
    public class ScanFrameEraseAmountInfo
    {
        /// <summary>   
        ///  SĂ̕Ԃ͂邽߂̃Nśŗ    
        /// </summary> 
        private ScanFrameAllSupportable m_FrameAll;
        /// <summary>   
        ///  ʓIݒԂ͂邽߂̃Nśŗ
        /// </summary> 
        private ScanFrameSeparateSupportable m_FrameSeparate;

        /// <summary>  
        ///  ScanFrameEraseAmountInfo t@NV      
        /// </summary>  
        public ScanFrameEraseAmountInfo()
        {
            // Both parts are built here and never replaced, so FrameAll and FrameSeparate are
            // never null. Callers change settings on these held objects in place.
            m_FrameAll = new ScanFrameAllSupportable();
            m_FrameSeparate = new ScanFrameSeparateSupportable();
        }
        /// <summary>   
        ///  SĂ̕Ԃ͂邽߂̃Nśŗ 
        /// </summary>
        public ScanFrameAllSupportable FrameAll
        {
            get
            {
                return m_FrameAll;
            }
        }
        /// <summary>   
        ///  ʓIݒԂ͂邽߂̃Nśŗ
        /// </summary>  
        public ScanFrameSeparateSupportable FrameSeparate
        {
            get
            {
                return m_FrameSeparate;
            }
        }
    }
}
