/*
 * Wraps a single NotificationAddress string, with a copy method and an equality check that both
 * work on that one field only.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    public class URI
    {
        private string m_NotificationAddress;

        public URI()
        {
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// URIのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public URI Clone()
        {
            // The clone gets the same string reference. Strings are immutable, so a later
            // assignment to either object does not affect the other.
            URI my = new URI();
            my.NotificationAddress = m_NotificationAddress;
            return my;
        }

        /// <summary>
        /// URIのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるURI。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(URI obj)
        {
            // A null argument yields false. Otherwise two null addresses are equal and one null is
            // not. Two non-null values must match under ordinal, case-sensitive comparison, so a
            // difference in case alone makes them unequal.
            if (obj != null)
            {
                if(this.m_NotificationAddress == null && obj.NotificationAddress != null || this.m_NotificationAddress != null && obj.NotificationAddress == null)
                {
                    return false;
                }
                if (this.m_NotificationAddress != null && obj.NotificationAddress != null)
                {
                    if (obj.NotificationAddress.Equals(this.m_NotificationAddress) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End


        public string NotificationAddress
        {
            get { return m_NotificationAddress; }
            set { m_NotificationAddress = value; }
        }
    }
}
