using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
}
