/*
 * Records two independent erase options, EntireFrame and Separate, as flags that callers can read
 * and set freely.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// EraseType Supportable class
    /// </summary>
    public class ScanEraseTypeSupportable
    {
        #region "Private variable"
        private bool m_EntireFrame;
        private bool m_Separate;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanEraseTypeSupportable()
        {
            // Both start false, and nothing in the class stops both from being true at once.
            m_EntireFrame = false;
            m_Separate = false;
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// "EntireFrame" value
        /// </summary>
        public bool EntireFrame
        {
            get
            {
                return this.m_EntireFrame;
            }
            // Setting one flag leaves the other as it was; no check ties the two together.
            set
            {
                this.m_EntireFrame = value;
            }
        }


        /// <summary>
        /// "Separate" value
        /// </summary>
        public bool Separate
        {
            get
            {
                return this.m_Separate;
            }
            set
            {
                this.m_Separate = value;
            }
        }
        #endregion
    }

}
