/*
 * Holds whether a proxy is used, its address as text, and an optional NetworkCredential, with
 * copying and value comparison. Clone rebuilds the credential as a fresh NetworkCredential instead
 * of sharing the source one. Equals compares the flag, the address, and only the user name and
 * password of the credentials. The constructors store the given values directly without
 * validation, so a null address or null credentials stay null.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>プロキシ設定</summary>
    /// <remarks></remarks>
    public class ProxySetting
    {
        /// <summary>プロキシ設定の有効</summary>
        private bool m_Enable;

        /// <summary>プロキシサーバアドレス</summary>
        private string m_ProxyAddress;

        /// <summary>プロキシ認証用ユーザ名</summary>
        private NetworkCredential m_Credentials;

        /// <summary>ProxySetting を初期化します</summary>
        public ProxySetting()
        {
        }

        /// <summary>
        /// ProxySetting を初期化します
        /// </summary>
        /// <param name="enable">プロキシ設定の有効</param>
        /// <param name="proxyAddress">プロキシサーバアドレス</param>
        public ProxySetting(bool enable, string proxyAddress)
        {
            m_Enable = enable;
            m_ProxyAddress = proxyAddress;
        }

        /// <summary>
        /// ProxySetting を初期化します
        /// </summary>
        /// <param name="enable">プロキシ設定の有効</param>
        /// <param name="proxyAddress">プロキシサーバアドレス</param>
        /// <param name="Credentials">プロキシ認証用ユーザ名</param>
        public ProxySetting(bool enable, string proxyAddress, NetworkCredential Credentials)
        {
            // The credential object passed in is stored by reference, so later changes the caller
            // makes to it show through this setting.
            m_Enable = enable;
            m_ProxyAddress = proxyAddress;
            m_Credentials = Credentials;
        }

        /// <summary>ProxySetting オブジェクトを複製します。</summary>
        public ProxySetting Clone()
        {
            ProxySetting tTmp = new ProxySetting();
            tTmp.Enable = m_Enable;
            tTmp.ProxyAddress = m_ProxyAddress;
            // Null credentials stay null on the copy. Any other credential is replaced by a new
            // one built from empty strings and then filled, so the copy never shares the source's
            // NetworkCredential object.
            if (m_Credentials != null)
            {
                tTmp.Credentials = new NetworkCredential(string.Empty, string.Empty);
                // Only UserName and Password are carried over, and a Domain set on the source
                // credential is not copied. Empty values are skipped, so the copy keeps the empty
                // string it was built with.
                if (!string.IsNullOrEmpty(m_Credentials.UserName))
                {
                    tTmp.Credentials.UserName = m_Credentials.UserName;
                }
                if (!string.IsNullOrEmpty(m_Credentials.Password))
                {
                    tTmp.Credentials.Password = m_Credentials.Password;
                }
            }
            return tTmp;
        }

        /// <summary>目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ProxySetting オブジェクト</param>
        public bool Equals(ProxySetting obj)
        {
            // This is an overload, not an override of object.Equals, and a null argument returns
            // false. The checks run in the order flag, address, credentials, and the first
            // mismatch returns false.
            if (obj != null)
            {
                if (!obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
                if (m_ProxyAddress == null && obj.ProxyAddress != null
                        || m_ProxyAddress != null && obj.ProxyAddress == null)
                {
                    return false;
                }
                if (m_ProxyAddress != null && obj.ProxyAddress != null
                        && !obj.ProxyAddress.Equals(m_ProxyAddress))
                {
                    return false;
                }
                if (m_Credentials == null && obj.Credentials != null
                        || m_Credentials != null && obj.Credentials == null)
                {
                    return false;
                }
                // When both credentials are present, string.Equals compares ordinally, so a user
                // name "user" against "User" fails. The Domain of either credential is not
                // compared.
                if (m_Credentials != null && obj.Credentials != null
                        && (!string.Equals(obj.Credentials.UserName, m_Credentials.UserName)
                        || !string.Equals(obj.Credentials.Password, m_Credentials.Password)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>プロキシ設定の有効 プロパティ</summary>
        public bool Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        /// <summary>プロキシサーバアドレス プロパティ</summary>
        public string ProxyAddress
        {
            set { m_ProxyAddress = value; }
            get { return m_ProxyAddress; }
        }

        /// <summary>プロキシ認証用ユーザ名 プロパティ</summary>
        public NetworkCredential Credentials
        {
            set { m_Credentials = value; }
            get { return m_Credentials; }
        }
    }
}
