using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Use this to set scanned PDF signature information.
    /// </summary>
    public class SignatureList
    {
        ///<xsd:element name="EnableList" type="EnableListType" minOccurs="1" maxOccurs="1" />
        private EnableList m_EnableList;
        ///<xsd:element name="SignatureTypeList" type="SignatureTypeListType" minOccurs="0" maxOccurs="1" />
        private SignatureTypeList m_SignatureTypeList;

        /// <summary>
        /// EnableList is required in the message but starts as null; SignatureTypeList is optional.
        /// </summary>
        public SignatureList()
        {
            m_EnableList = null;
            m_SignatureTypeList = null;
        }

        #region Methods
        /// <summary>
        /// Deep copy of SignatureList class.
        /// </summary>
        public SignatureList Clone()
        {
            SignatureList c = new SignatureList();
            // Each part that is set is cloned, so the copy shares no objects with the source.
            if (m_EnableList != null) c.EnableList = m_EnableList.Clone();
            if (m_SignatureTypeList != null) c.SignatureTypeList = m_SignatureTypeList.Clone();
            return c;
        }
        /// <summary>
        /// Compare whether this.value and SignatureList.value are the same. 
        /// </summary>
        public bool Equals(SignatureList obj)
        {
            // A null argument is never equal; otherwise each part must be null on both sides or
            // equal on both sides.
            if (obj == null) return false;
            if ((m_EnableList == null && obj.EnableList != null) || (m_EnableList != null && obj.EnableList == null)) return false;
            if (m_EnableList != null && obj.EnableList != null && !obj.EnableList.Equals(m_EnableList)) return false;
            if ((m_SignatureTypeList == null && obj.SignatureTypeList != null) || (m_SignatureTypeList != null && obj.SignatureTypeList == null)) return false;
            if (m_SignatureTypeList != null && obj.SignatureTypeList != null && !obj.SignatureTypeList.Equals(m_SignatureTypeList)) return false;
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get or SET the signature activation.
        /// </summary>
        public EnableList EnableList
        {
            get { return m_EnableList; }
            set { m_EnableList = value; }
        }
        /// <summary>
        /// Get or SET the signature list.
        /// </summary>
        public SignatureTypeList SignatureTypeList
        {
            get { return m_SignatureTypeList; }
            set { m_SignatureTypeList = value; }
        }
        #endregion
    }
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
        #region Methods
        /// <summary>
        /// Deep copy of FrameEraseAmount class.
        /// </summary>
        public FrameEraseAmount Clone()
        {
            FrameEraseAmount c = new FrameEraseAmount();
            // Writes the field directly rather than going through the property; both reach the
            // same value.
            if (m_SettingRange != null) c.m_SettingRange = m_SettingRange.Clone();
            return c;
        }
        /// <summary>
        /// Compare whether this.value and FrameEraseAmount.value are the same. 
        /// </summary>
        public bool Equals(FrameEraseAmount obj)
        {
            if (obj == null) return false;
            if ((m_SettingRange == null && obj.SettingRange != null) || (m_SettingRange != null && obj.SettingRange == null)) return false;
            if (m_SettingRange != null && obj.SettingRange != null && !obj.SettingRange.Equals(m_SettingRange)) return false;
            return true;
        }
        #endregion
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
