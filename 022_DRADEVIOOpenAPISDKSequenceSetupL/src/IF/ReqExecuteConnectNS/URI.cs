/*
 * Carries a single NotificationAddress string with a copy method and a value comparison. Clone
 * copies the string into a new instance. Equals returns true only when both addresses are null, or
 * both are non-null and equal under ordinal, case-sensitive String.Equals; a null argument gives
 * false.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    public class URI
    {
        private string m_NotificationAddress;

        public URI()
        {
        }

        public URI Clone()
        {
            URI destObj = new URI();
            destObj.NotificationAddress = this.m_NotificationAddress;
            return destObj;
        }

        /// <summary>
        /// An empty address and a null address do not match.
        /// </summary>
        public bool Equals(URI obj)
        {
            if (null != obj)
            {
                if ((null == this.m_NotificationAddress && null != obj.NotificationAddress) ||
                    (null != this.m_NotificationAddress && null == obj.NotificationAddress))
                {
                    return false;
                }
                if (null != this.m_NotificationAddress && null != obj.NotificationAddress)
                {
                    if (!obj.NotificationAddress.Equals(this.m_NotificationAddress)) return false;
                }
                return true;
            }
            return false;
        }

        public string NotificationAddress
        {
            get { return m_NotificationAddress; }
            set { m_NotificationAddress = value; }
        }
    }
}
