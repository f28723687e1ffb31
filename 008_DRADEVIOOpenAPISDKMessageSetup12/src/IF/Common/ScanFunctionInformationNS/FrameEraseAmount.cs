using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
     /// <summary>
    /// Use this when the frame can be erased.
    /// </summary>
    public class FrameEraseAmount
    {
        ///<xsd:element name="SettingRange" type="FrameEraseSettingRangeType" minOccurs="1" maxOccurs="1" />
        private FrameEraseSettingRange m_SettingRange;

        public FrameEraseAmount()
        {
            // SettingRange is required in the message but starts as null; the caller has to set
            // it.
            m_SettingRange = null;
        }
        #region Properties
        /// <summary>
        /// Get or SET the range of the frame delete amount.
        /// </summary>
        public FrameEraseSettingRange SettingRange
        {
            get { return m_SettingRange; }
            set { m_SettingRange = value; }
        }
        #endregion
    }
}
