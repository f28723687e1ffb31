/*
 * Groups the connection parameters for a send target: port, SSL flag, optional client certificate
 * file path, timeout, and three optional sub-objects for version, authentication and proxy. Three
 * constructors take progressively shorter argument lists. Clone copies value fields directly and
 * clones each sub-object that is present. Equals compares every field in a fixed order and stops
 * at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// APFeedbackURL設定
    /// </summary>
    public class SendSetting
    {
        private int m_Port;
        private bool m_Ssl;
        /// <summary>
        /// A file path kept as given; nothing here checks that the file exists or reads it.
        /// </summary>
        private string m_CertificateFile;
        /// <summary>
        /// Stored and compared as a plain int with no range check.
        /// </summary>
        private int m_Timeout;
        private OpenAPIVersion m_OpenAPIVersion;
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        private ProxySetting m_ProxySetting;

        /** コンストラクタ */
        public SendSetting()
        {
            // Port and Timeout stay 0 and Ssl stays false, while the three sub-objects and
            // CertificateFile start null. Clone starts from this constructor before copying each
            // field.
            m_OpenAPIVersion = null;
            m_OpenAPIAuthentication = null;
            m_ProxySetting = null;
        }
        /** コンストラクタ */
        public SendSetting(
            int port,
            bool ssl,
            int timeout,
            OpenAPIVersion openAPIVersion,
            OpenAPIAuthentication openAPIAuthentication,
            ProxySetting proxySetting,
            string certificateFilePath)
        {
            m_Port = port;
            m_Ssl = ssl;
            m_Timeout = timeout;
            m_OpenAPIVersion = openAPIVersion;
            m_OpenAPIAuthentication = openAPIAuthentication;
            m_ProxySetting = proxySetting;
            // The only constructor that sets the certificate path. Note the argument order:
            // timeout comes third and the path comes last.
            m_CertificateFile = certificateFilePath;
        }
        /** コンストラクタ */
        public SendSetting(
            int port,
            bool ssl,
            int timeout,
            OpenAPIVersion openAPIVersion,
            OpenAPIAuthentication openAPIAuthentication,
            ProxySetting proxySetting)
        {
            m_Port = port;
            m_Ssl = ssl;
            m_Timeout = timeout;
            m_OpenAPIVersion = openAPIVersion;
            m_OpenAPIAuthentication = openAPIAuthentication;
            m_ProxySetting = proxySetting;
        }
        /** コンストラクタ */
        public SendSetting(
            int port,
            bool ssl,
            int timeout,
            OpenAPIVersion openAPIVersion,
            OpenAPIAuthentication openAPIAuthentication)
        {
            m_Port = port;
            m_Ssl = ssl;
            m_Timeout = timeout;
            m_OpenAPIVersion = openAPIVersion;
            // With this overload, ProxySetting and CertificateFile keep their null defaults.
            m_OpenAPIAuthentication = openAPIAuthentication;
        }

        /**
         * 指定したObjectのClone
         *
         * @return Cloneされたインスタンスを返却
         */
        public SendSetting Clone()
        {
            SendSetting _comp = new SendSetting();

            // Value-type fields and the immutable path string are copied directly. A null
            // sub-object is left null in the clone rather than cloned.
            _comp.Port = m_Port;
            _comp.Ssl = m_Ssl;
            _comp.Timeout = m_Timeout;
            _comp.CertificateFile = m_CertificateFile;
            if (m_OpenAPIVersion != null)
            {
                // Each present sub-object gets the result of its own Clone instead of sharing this
                // instance's reference.
                _comp.OpenAPIVersion = m_OpenAPIVersion.Clone();
            }
            if (m_OpenAPIAuthentication != null)
            {
                _comp.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
            }
            if (m_ProxySetting != null)
            {
                _comp.ProxySetting = m_ProxySetting.Clone();
            }

            return _comp;
        }

        public bool Equals( SendSetting obj)
        {
            // A null argument is unequal. Otherwise the checks run Port, Ssl, CertificateFile,
            // Timeout, then version, authentication and proxy, and return false at the first
            // mismatch.
            if ( obj == null)
            {
                return false;
            }
            {
                int temp = (int)obj.Port;
                if (!temp.Equals(m_Port))
                {
                    return false;
                }
            }
            {
                bool temp = (bool)obj.Ssl;
                if (!temp.Equals(m_Ssl))
                {
                    return false;
                }
            }

            // Reads the other instance's private field directly, which C# allows within the same
            // class. A null path matches only another null path, and set paths compare ordinally,
            // so differing case counts as different.
            if ((m_CertificateFile == null && obj.m_CertificateFile != null) || (m_CertificateFile != null && obj.m_CertificateFile == null))
            {
                return false;
            }
            if (m_CertificateFile != null && obj.m_CertificateFile != null)
            {
                if (!obj.m_CertificateFile.Equals(m_CertificateFile))
                {
                    return false;
                }
            }

            {
                int temp = (int)obj.Timeout;
                if (!temp.Equals(m_Timeout))
                {
                    return false;
                }
            }

            // Sub-objects follow the same null rule and otherwise delegate to their own typed
            // Equals. For example, two settings whose proxies are both null are equal on that
            // field.
            if ( ( m_OpenAPIVersion == null && obj.OpenAPIVersion != null) || (m_OpenAPIVersion != null && obj.OpenAPIVersion == null) )
            {
                return false;
            }
            if ( m_OpenAPIVersion != null && obj.OpenAPIVersion != null)
            {
                if ( ! obj.OpenAPIVersion.Equals(m_OpenAPIVersion))
                {
                    return false;
                }
            }

            if ( ( m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null) || (m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null) )
            {
                return false;
            }
            if ( m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication != null)
            {
                if ( ! obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication))
                {
                    return false;
                }
            }

            if ( ( m_ProxySetting == null && obj.ProxySetting != null) || (m_ProxySetting != null && obj.ProxySetting == null) )
            {
                return false;
            }
            if ( m_ProxySetting != null && obj.ProxySetting != null)
            {
                if ( ! obj.ProxySetting.Equals(m_ProxySetting))
                {
                    return false;
                }
            }

            return true;
        }

        /** ポート番号 */
        public int Port
        {
            get{
                return m_Port;
            }
            set{
                // Accepts any int; no port range is enforced here.
                m_Port = value;
            }
        }

        /** 暗号化の使用 */
        public bool Ssl
        {
            get{
                return m_Ssl;
            }
            set{
                m_Ssl = value;
            }
        }

        /** クライアント証明書 */
		public string CertificateFile
        {
            get{
                return m_CertificateFile;
            }
            set{
                m_CertificateFile = value;
            }
        }

        /** Timeout */
		public int Timeout
        {
            get{
				return m_Timeout;
			}
            set{
				m_Timeout = value;
			}
		}

        /** バージョン */
		public OpenAPIVersion OpenAPIVersion
        {
            get{
				return m_OpenAPIVersion;
			}
            set{
				m_OpenAPIVersion = value;
			}
		}

        /** 認証方法 */
		public OpenAPIAuthentication OpenAPIAuthentication
        {
            get{
				return m_OpenAPIAuthentication;
			}
            set{
				m_OpenAPIAuthentication = value;
			}
		}

        /** プロキシ設定 */
		public ProxySetting ProxySetting
        {
            get{
				return m_ProxySetting;
			}
            set{
				m_ProxySetting = value;
			}
		}
    }
}
