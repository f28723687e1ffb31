/*
 * Stores four decimal limits for a scan reading size: maximum and minimum, horizontal and
 * vertical. All start at zero and are read and set without any checks.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// ReadingSize class
    /// </summary>
    public class ScanReadingSizeInfo
    {
        #region "Private variable"
        private decimal m_MaxHorizontal;
        private decimal m_MaxVertical;
        private decimal m_MinHorizontal;
        private decimal m_MinVertical;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanReadingSizeInfo()
        {
            // With all four at zero, a new instance has equal minimum and maximum in both
            // directions until a caller sets them.
            m_MaxHorizontal = 0;
            m_MaxVertical = 0;
            m_MinHorizontal = 0;
            m_MinVertical = 0;
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// "MaxHorizontal" value
        /// </summary>
        public decimal MaxHorizontal
        {
            get
            {
                return this.m_MaxHorizontal;
            }
            // No setter compares minimum with maximum, so values such as a MinHorizontal above
            // MaxHorizontal, or negative values, are kept as given.
            set
            {
                this.m_MaxHorizontal = value;
            }
        }


        /// <summary>
        /// "MaxVertical" value
        /// </summary>
        public decimal MaxVertical
        {
            get
            {
                return this.m_MaxVertical;
            }
            set
            {
                this.m_MaxVertical = value;
            }
        }


        /// <summary>
        /// "MinHorizontal" value
        /// </summary>
        public decimal MinHorizontal
        {
            get
            {
                return this.m_MinHorizontal;
            }
            // As with the maximum setters, the value is stored unchanged, and its units are not
            // recorded in this class.
            set
            {
                this.m_MinHorizontal = value;
            }
        }


        /// <summary>
        /// "MinVertical" value
        /// </summary>
        public decimal MinVertical
        {
            get
            {
                return this.m_MinVertical;
            }
            set
            {
                this.m_MinVertical = value;
            }
        }
        #endregion
    }

}
