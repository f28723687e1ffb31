namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  Searchable PDFXLO  ͂邽߂̃Nśŗ
    /// </summary>   
    public class ScanSearchablePDFInfo
    {
        /// <summary> 
        ///  Searchable PDF ΉL/\Ԗڂݒl   
        /// </summary> 
        private ScanEnableSupportable m_Enable;
        /// <summary>   
        ///  OI ΉgpZbgi擾\j 
        /// </summary> 
        private ScanLanguageSelectionSupportable m_LanguageSelection;
        /// <summary>   
        ///  f ΉIi擾\j  
        /// </summary>  
        private ScanAdjustRotationSupportable m_AdjustRotation;
        /// <summary>   
        ///  @t@C悤ɂ ΉLԗL̐ݒlԂ͂邽߂̃Nśfŗ
        /// </summary> 
        private ScanDocumentNameAutoExtractionInfo m_DocumentNameAutoExtraction;

        /// <summary>
        ///  ScanSearchablePDFInfo fNX    
        /// </summary> 
        public ScanSearchablePDFInfo()
        {
            // Every child is created here and exposed read-only, so callers change values through
            // the children and never get null.
            m_Enable = new ScanEnableSupportable();
            m_LanguageSelection = new ScanLanguageSelectionSupportable();
            m_AdjustRotation = new ScanAdjustRotationSupportable();
            // The four children are independent objects; setting one does not affect the others.
            m_DocumentNameAutoExtraction = new ScanDocumentNameAutoExtractionInfo();
        }
        /// <summary>   
        ///  Searchable PDF ΉL/\ԖڂݒԂ͂邽߂̃Nśfŗ
        /// </summary> 
        public ScanEnableSupportable Enable
        {
            get
            {
                return m_Enable;
            }
        }
        /// <summary>   
        ///   OIΉgpZbgi擾\j͂邽߂̃Nśfŗ 
        /// </summary>
        public ScanLanguageSelectionSupportable LanguageSelection
        {
            get
            {
                return m_LanguageSelection;
            }
        }
        /// <summary>   
        ///  f ΉIi擾\j͂邽߂̃Nśfŗ
        /// </summary>   
        public ScanAdjustRotationSupportable AdjustRotation
        {
            get
            {
                return m_AdjustRotation;
            }
        }
        /// <summary> 
        ///  @t@C悤ɂ ΉLԗL̐ݒlԂ͂邽߂̃Nśfŗ 
        /// </summary>
        public ScanDocumentNameAutoExtractionInfo DocumentNameAutoExtraction
        {
            get
            {
                return m_DocumentNameAutoExtraction;
            }
        }
    }
}
