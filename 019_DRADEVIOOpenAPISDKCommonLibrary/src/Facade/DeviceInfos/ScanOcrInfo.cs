/*
 * Gathers the OCR scan options as four sub-objects: enable, language selection, rotation
 * adjustment and output method. Each is created in the constructor and reachable only through a
 * getter. The holder's references therefore never change, while callers edit the objects
 * themselves.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// OCR class
    /// </summary>
    public class ScanOcrInfo
    {
        #region "Private variable"
        private ScanEnableSupportable m_Enable;
        private ScanLanguageSelectionSupportable m_LanguageSelection;
        private ScanAdjustRotationSupportable m_AdjustRotation;
        private ScanOcrOutputMethodSupportable m_OutputMethod;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanOcrInfo()
        {
            // Creating all four here means none of the getters can return null for a new instance.
            m_Enable = new ScanEnableSupportable();
            m_LanguageSelection = new ScanLanguageSelectionSupportable();
            m_AdjustRotation = new ScanAdjustRotationSupportable();
            m_OutputMethod = new ScanOcrOutputMethodSupportable();
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// "Enable" value
        /// </summary>
        public ScanEnableSupportable Enable
        {
            // Each getter returns the stored sub-object itself, so edits made through it change
            // this ScanOcrInfo.
            get
            {
                return this.m_Enable;
            }
        }

        /// <summary>
        /// "LanguageSelection" value
        /// </summary>
        public ScanLanguageSelectionSupportable LanguageSelection
        {
            get
            {
                return this.m_LanguageSelection;
            }
         }


        /// <summary>
        /// "AdjustRotation" value
        /// </summary>
        public ScanAdjustRotationSupportable AdjustRotation
        {
            get
            {
                return this.m_AdjustRotation;
            }
        }


        /// <summary>
        /// "OutputMethod" value
        /// </summary>
        public ScanOcrOutputMethodSupportable OutputMethod
        {
            get
            {
                return this.m_OutputMethod;
            }
        }
        #endregion
    }

}
