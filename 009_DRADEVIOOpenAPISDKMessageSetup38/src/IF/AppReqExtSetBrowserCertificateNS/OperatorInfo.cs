/*
 * Carries the operator AuthKey for the browser certificate request; it starts as null and the
 * property stores and returns values unchanged.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS
{
    public class OperatorInfo
    {

        public OperatorInfo()
        {
        }

        /// <summary> 
        /// AuthKey
        /// </summary>
        private string m_AuthKey;

        /// <summary> 
        /// AuthKey的存取子
        /// </summary>
        public string AuthKey
        {
            set { m_AuthKey = value; }
            get { return m_AuthKey; }
        }
    }
}
