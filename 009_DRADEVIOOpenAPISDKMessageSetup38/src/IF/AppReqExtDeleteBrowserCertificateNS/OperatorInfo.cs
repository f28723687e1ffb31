using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteBrowserCertificateNS
{
    /// <summary>
    /// [Class Name ]
    ///   OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Refer to [AuthKey]
        /// </summary>
        private String m_AuthKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>Refer to [AuthKey]</summary>
        public String AuthKey
        {
            set
            {
                m_AuthKey = value;
            }
            get
            {
                return m_AuthKey;
            }
        }
    }       // End of class
}
