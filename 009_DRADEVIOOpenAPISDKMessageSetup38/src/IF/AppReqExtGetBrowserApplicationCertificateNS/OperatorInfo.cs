using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS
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
        #endregion

        #region Properties
        /// <summary>
        /// Get or SET the session authentication key when the MFP is open user attestation.
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
        #endregion
    }
}
