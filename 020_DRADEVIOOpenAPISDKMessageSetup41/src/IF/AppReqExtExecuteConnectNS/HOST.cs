/*
 * Describes one notification target: an address string, a port kept as text, and an optional SSL
 * setting. Clone copies the two strings directly and deep-copies the SSL setting only when it is
 * present. Equals compares the three members in order with the same null-aware rule and stops at
 * the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SslSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>通知先アドレスリストのHOST情報</summary>
    /// <remarks></remarks>
    public class HOST
    {
        // ***** 設定項目 ******
        /// <summary>通知先アドレス</summary>
        private string m_NotificationAddress;

        /// <summary>ポート番号</summary>
        private string m_Portnumber;

        /// <summary>SSL設定</summary>
        private SslSetting m_SslSetting;

        /// <summary>
        /// Only the SSL setting is reset here; the two strings start as null by default.
        /// </summary>
        public HOST()
        {
            m_SslSetting = null;
        }

        public HOST Clone()
        {
            HOST tTmp = new HOST();
            tTmp.NotificationAddress = m_NotificationAddress;
            tTmp.Portnumber = m_Portnumber;
            if (m_SslSetting != null)
            {
                // The SSL child gets its own copy, so changing it on the clone leaves this object
                // unchanged.
                tTmp.SslSetting = m_SslSetting.Clone();
            }
            return tTmp;
        }

        public bool Equals(HOST obj)
        {
            if (obj != null)
            {
                // Exactly one null side means unequal; two nulls move on to the next member.
                if (m_NotificationAddress == null && obj.NotificationAddress != null
                        || m_NotificationAddress != null && obj.NotificationAddress == null)
                {
                    return false;
                }
                if (m_NotificationAddress != null && obj.NotificationAddress != null
                        && !obj.NotificationAddress.Equals(m_NotificationAddress))
                {
                    return false;
                }
                if (m_Portnumber == null && obj.Portnumber != null
                        || m_Portnumber != null && obj.Portnumber == null)
                {
                    return false;
                }
                // The port is compared as text, not as a number, so "80" and "080" count as
                // different ports.
                if (m_Portnumber != null && obj.Portnumber != null
                        && !obj.Portnumber.Equals(m_Portnumber))
                {
                    return false;
                }
                if (m_SslSetting == null && obj.SslSetting != null
                        || m_SslSetting != null && obj.SslSetting == null)
                {
                    return false;
                }
                // The argument's SslSetting.Equals decides whether the SSL parts are equal.
                if (m_SslSetting != null && obj.SslSetting != null
                        && !obj.SslSetting.Equals(m_SslSetting))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>取得、設定するドメイン名、IPアドレスを格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string NotificationAddress
        {
            set { m_NotificationAddress = value; }
            get { return m_NotificationAddress; }
        }

        /// <summary>取得、設定するポート番号を格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string Portnumber
        {
            // No parsing or range check is done; any string or null is stored as given.
            set { m_Portnumber = value; }
            get { return m_Portnumber; }
        }
        /// <summary>取得、設定する SSL設定を格納したSslSetting オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public SslSetting SslSetting
        {
            set { m_SslSetting = value; }
            get { return m_SslSetting; }
        }
    }
}
