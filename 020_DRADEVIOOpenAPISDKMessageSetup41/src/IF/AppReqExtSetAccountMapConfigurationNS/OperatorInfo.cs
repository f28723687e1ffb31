using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapConfigurationNS
{
    /// <summary>
    /// Class that stores the user information of the MFP
    /// </summary>
    public class OperatorInfo
    {
        ///<xsd:element name="AuthKey" type="AuthKeyType" minOccurs="0" maxOccurs="1" />
        private string m_AuthKey;


        public OperatorInfo()
        {
            // AuthKey starts as null and may stay null, since the element is optional.
            return;
        }

        #region Methods
        /// <summary>
        /// Deep copy of OperatorInfo class.
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo c = new OperatorInfo();
            // Strings are immutable, so copying the reference gives an independent copy.
            c.AuthKey = m_AuthKey;
            
            return c;
        }
        /// <summary>
        /// Compare whether this.value and OperatorInfo.value are the same. 
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (obj == null) return false;
            if ((m_AuthKey == null && obj.AuthKey != null) || (m_AuthKey != null && obj.AuthKey == null)) return false;
            // The key is compared by exact ordinal match, and null equals only null.
            if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey)) return false;
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get or SET the session authentication key when the MFP is open source user attestation.
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
        #endregion
    }
}
