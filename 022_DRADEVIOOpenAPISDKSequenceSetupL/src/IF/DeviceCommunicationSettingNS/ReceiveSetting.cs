/*
 * Groups the settings for a receiving endpoint: port, SSL flag, certificate file path,
 * client-certificate flag, timeout, keep-alive timeout and proxy use. Most of these are value
 * types, so Clone copies every field directly, and Equals compares the ints and bools with their
 * Equals methods; only the path string needs a null check. The only constructor takes no arguments
 * and presets the keep-alive timeout and the proxy flag, and callers set the rest through the
 * properties.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// 受信設定
    /// </summary>
    public class ReceiveSetting
    {
        /// <summary>
        /// ポート番号
        /// </summary>
        private int m_Port;

        /// <summary>
        /// SSL
        /// </summary>
        private bool m_Ssl;

        /// <summary>
        /// 証明書ファイルのパス
        /// </summary>
        private string m_CertificateFilePath;

        /// <summary>
        /// クライアント証明書要求
        /// </summary>
        private bool m_ClientCertificateRequired;

        /// <summary>
        /// タイムアウト
        /// </summary>
        private int m_Timeout;

        /// <summary>
        /// KeepAliveタイムアウト（ミリ秒）
        /// </summary>
        private int m_KeepAliveTimeout;

        /// <summary>
        /// Proxy使用
        /// </summary>
        private bool m_UseProxy;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReceiveSetting()
        {
            // 10000 ms is 10 seconds. The other fields keep the language defaults: Port and
            // Timeout are 0, Ssl and ClientCertificateRequired are false, and CertificateFilePath
            // is null.
            m_KeepAliveTimeout = 10000; //10秒
            // Set explicitly to false, which is also the bool default.
            m_UseProxy = false;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public ReceiveSetting Clone()
        {
            // The copy starts with the constructor defaults, but every field is then overwritten,
            // so those defaults do not carry over into it.
            ReceiveSetting obj = new ReceiveSetting();
            obj.Port = this.m_Port;
            obj.Ssl = this.m_Ssl;
            obj.CertificateFilePath = this.m_CertificateFilePath;
            // Writes the private field of the new object directly, which has the same effect as
            // the ClientCertificateRequired setter.
            obj.m_ClientCertificateRequired = this.m_ClientCertificateRequired;
            obj.Timeout = this.m_Timeout;
            obj.KeepAliveTimeout = this.m_KeepAliveTimeout;
            obj.UseProxy = this.m_UseProxy;
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(ReceiveSetting obj)
        {
            if (obj != null)
            {
                // Ints and bools cannot be null, so these fields are compared directly without a
                // null check.
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }
                // Only the certificate path is a reference type, so it alone gets the
                // null-against-non-null check; two null paths match.
                if ((this.m_CertificateFilePath == null && obj.CertificateFilePath != null) ||
                    (this.m_CertificateFilePath != null && obj.CertificateFilePath == null))
                {
                    return false;
                }
                if (this.m_CertificateFilePath != null &&
                    obj.CertificateFilePath != null && !obj.CertificateFilePath.Equals(this.m_CertificateFilePath))
                {
                    return false;
                }
                // A mismatch in any single flag, such as ClientCertificateRequired, makes the
                // objects unequal.
                if (!obj.ClientCertificateRequired.Equals(this.m_ClientCertificateRequired))
                {
                    return false;
                }
                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }
                // Compared like the others, so a fresh instance with 10000 and one set to 5000 are
                // unequal even if everything else matches.
                if (!obj.KeepAliveTimeout.Equals(this.m_KeepAliveTimeout))
                {
                    return false;
                }
                if (!obj.UseProxy.Equals(this.m_UseProxy))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ポート番号プロパティ
        /// </summary>
        public Int32 Port
        {
            // No range check: any Int32, including 0 or a negative number, is stored as given.
            set { this.m_Port = value; }
            get { return this.m_Port; }
        }

        /// <summary>
        /// SSLプロパティ
        /// </summary>
        public Boolean Ssl
        {
            set { this.m_Ssl = value; }
            get { return this.m_Ssl; }
        }

        /// <summary>
        /// 証明書ファイルのパスプロパティ
        /// </summary>
        public String CertificateFilePath
        {
            set { this.m_CertificateFilePath = value; }
            get { return this.m_CertificateFilePath; }
        }

        /// <summary>
        /// クライアント証明書要求プロパティ
        /// </summary>
        public Boolean ClientCertificateRequired
        {
            set { this.m_ClientCertificateRequired = value; }
            get { return this.m_ClientCertificateRequired; }
        }

        /// <summary>
        /// Timeoutプロパティ
        /// </summary>
        public Int32 Timeout
        {
            // Stored without validation, like Port.
            set { this.m_Timeout = value; }
            get { return this.m_Timeout; }
        }

        /// <summary>
        /// KeepAliveTimeoutプロパティ
        /// </summary>
        public Int32 KeepAliveTimeout
        {
            // Overwrites the 10000 ms default from the constructor; no lower or upper bound is
            // enforced.
            set { this.m_KeepAliveTimeout = value; }
            get { return this.m_KeepAliveTimeout; }
        }

        /// <summary>
        /// Proxyプロパティ
        /// </summary>
        public Boolean UseProxy
        {
            set { this.m_UseProxy = value; }
            get { return this.m_UseProxy; }
        }
    }
}
