/*
 * Plain holder for a server's connection defaults: port, SSL switch, certificate file path,
 * client-certificate requirement, receive and keep-alive timeouts, and a proxy switch. The
 * constructor fills fixed defaults. Each property stores or returns its field unchanged, with no
 * range or consistency checks, so for example Ssl can be false while CertificateFilePath is set.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Serverݒ͂邽߂̊NX
    /// </summary>   
    public class ServerDefaultSetting
    {
        ///<summary>
        /// "|[g")ݒԂϐ
        ///</summary>   
        private int m_Port;
        ///<summary>
        /// "SSL(Secure Translation)ݒԂϐ
        ///</summary>   
        private bool m_Ssl;
        ///<summary>
        /// "CertificateFilePath(N[Xsubtag)ݒԂϐ
        ///</summary>   
        private string m_CertificateFilePath;
        ///<summary>
        /// "ClientCertificateRequired(N[Xݒ)ݒԂϐ
        ///</summary>   
        private bool m_ClientCertificateRequired;
        ///<summary>
        /// "M(Receive Timeout)ݒԂϐ
        ///</summary>
        private int m_ReceiveTimeout;
        ///<summary>
        /// "M(keepAlive Timeout)ݒԂϐ
        ///</summary>
        private int m_KeepAliveTimeout;
        ///<summary>
        /// "UseProxy(vNVݒ)ݒԂϐ
        ///</summary>   
        private bool m_UseProxy;

        /// <summary>
        ///  nfR
        /// </summary>
        public ServerDefaultSetting()
        {
            // Defaults are port 50001, receive timeout 120000 and keep-alive timeout 10000. SSL,
            // the client certificate requirement and the proxy start off.
            m_Port = 50001;
            m_Ssl = false;
            // An empty string rather than null, so readers can use the path without a null check
            // when no certificate is set.
            m_CertificateFilePath = string.Empty;
            m_ClientCertificateRequired = false;
            m_ReceiveTimeout = 120000;
            m_KeepAliveTimeout = 10000;
            m_UseProxy = false;
        }
        ///<summary>
        /// |[gԂ܂͐ݒ肷B
        ///</summary> 
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                // Any int is stored, including 0 or negative values.
                m_Port = value;
            }
        }
        ///<summary>
        ///SSLgpۂԂ܂͐ݒ肷B
        ///</summary>
        public bool Ssl
        {
            get
            {
                return m_Ssl;
            }
            set
            {
                m_Ssl = value;
            }
        }
        ///<summary>
        /// N[XfrǎĂԂ܂͐ݒ肷B
        ///</summary>
        public string CertificateFilePath
        {
            get
            {
                return m_CertificateFilePath;
            }
            set
            {
                // Stored as given; the class does not check that the file exists.
                m_CertificateFilePath = value;
            }
        }
        ///<summary>
        /// N[XfrCA[gF؎ۂԂ܂͐ݒ肷B
        ///</summary>
        public bool ClientCertificateRequired
        {
            get
            {
                return m_ClientCertificateRequired;
            }
            set
            {
                m_ClientCertificateRequired = value;
            }
        }
        ///<summary>
        /// MҋԁF120(b)Ԃ܂́A[0,3600]͈͓w肷B(sAỏ0GXp)
        ///</summary>
        public int ReceiveTimeout
        {
            get
            {
                return m_ReceiveTimeout;
            }
            set
            {
                // Stored as given; any bounds on this timeout are not enforced in this class.
                m_ReceiveTimeout = value;
            }
        }
        ///<summary>
        /// keepAliveԁF10̏ꍇԂ[10Î,3600Ŏw肳ꂽx20͈͓Ŏw肷B
        ///</summary>
        public int KeepAliveTimeout
        {
            get
            {
                return m_KeepAliveTimeout;
            }
            set
            {
                // Stored as given and independent of ReceiveTimeout.
                m_KeepAliveTimeout = value;
            }
        }
        ///<summary>
        /// vNVۂԂ܂͐ݒ肷B
        ///</summary>
        public bool UseProxy
        {
            get
            {
                return m_UseProxy;
            }
            set
            {
                m_UseProxy = value;
            }
        }

    }
}
