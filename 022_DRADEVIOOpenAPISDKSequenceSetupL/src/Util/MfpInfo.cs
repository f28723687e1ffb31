namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// One printer of a MultiAppRequest: its address and the node its application is registered
    /// under, how to reach its OpenAPI (port, timeout, SSL, user and password) and who logs in to
    /// it; MultiAppRequest hands these to a MainControlManagerFacade for the printer.
    /// </summary>
    public class MfpInfo
    {
        private string m_IpAddress;
        private string m_MFPNode;
        private int m_OpenAPIPort;
        private int m_OpenAPITimeout;
        private bool m_UseSsl;
        private string m_OpenAPIUser;
        private string m_OpenAPIPassword;
        private string m_DeviceLoginUser;
        private string m_DeviceLoginPassword;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MfpInfo()
        {
            m_IpAddress = string.Empty;
            m_MFPNode = string.Empty;
            m_OpenAPIPort = 0;
            // ten seconds, the timeout the installer gives its single printer
            m_OpenAPITimeout = 10000;
            m_UseSsl = false;
            m_OpenAPIUser = string.Empty;
            m_OpenAPIPassword = string.Empty;
            m_DeviceLoginUser = string.Empty;
            m_DeviceLoginPassword = string.Empty;
        }

        /// <summary>コンストラクタ (the address, the other values their defaults)</summary>
        public MfpInfo(string ipAddress)
            : this()
        {
            m_IpAddress = ipAddress;
        }

        /// <summary>機器のアドレス</summary>
        public string IpAddress
        {
            get { return m_IpAddress; }
            set { m_IpAddress = value; }
        }

        /// <summary>アプリケーションを登録するノード</summary>
        public string MFPNode
        {
            get { return m_MFPNode; }
            set { m_MFPNode = value; }
        }

        /// <summary>OpenAPIのポート番号</summary>
        public int OpenAPIPort
        {
            get { return m_OpenAPIPort; }
            set { m_OpenAPIPort = value; }
        }

        /// <summary>OpenAPIのタイムアウト(ミリ秒)</summary>
        public int OpenAPITimeout
        {
            get { return m_OpenAPITimeout; }
            set { m_OpenAPITimeout = value; }
        }

        /// <summary>SSLを使うかどうか</summary>
        public bool UseSsl
        {
            get { return m_UseSsl; }
            set { m_UseSsl = value; }
        }

        /// <summary>OpenAPIのユーザー名</summary>
        public string OpenAPIUser
        {
            get { return m_OpenAPIUser; }
            set { m_OpenAPIUser = value; }
        }

        /// <summary>OpenAPIのパスワード</summary>
        public string OpenAPIPassword
        {
            get { return m_OpenAPIPassword; }
            set { m_OpenAPIPassword = value; }
        }

        /// <summary>機器にログインするユーザー名</summary>
        public string DeviceLoginUser
        {
            get { return m_DeviceLoginUser; }
            set { m_DeviceLoginUser = value; }
        }

        /// <summary>機器にログインするパスワード</summary>
        public string DeviceLoginPassword
        {
            get { return m_DeviceLoginPassword; }
            set { m_DeviceLoginPassword = value; }
        }
    }
}
