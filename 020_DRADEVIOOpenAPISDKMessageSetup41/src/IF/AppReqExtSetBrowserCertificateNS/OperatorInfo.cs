/*
 * Operator information holding only an authorization key string, with a Clone that shares the
 * string and a typed Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetBrowserCertificateNS
{
    public class OperatorInfo
    {

        public OperatorInfo()
        {
        }

        public OperatorInfo Clone()
        {
            OperatorInfo c = new OperatorInfo();
            c.AuthKey = m_AuthKey;
            return c;
        }

        /// <summary>
        /// Null keys on both sides count as equal. A null on one side, any ordinal difference in
        /// the key, or a null argument gives false.
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (null != obj)
            {
                if (null == m_AuthKey && null != obj.AuthKey ||
                        null != m_AuthKey && null == obj.AuthKey)
                {
                    return false;
                }
                else if (null != m_AuthKey && null != obj.AuthKey &&
                                !obj.AuthKey.Equals(m_AuthKey))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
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
