/*
 * Groups a device's authentication settings: user and track authentication modes, public-user and
 * box-admin switches, a renewal count, a credit-limit mode, and two collections of authentication
 * servers and devices. It is a plain data holder. The constructor sets both modes to Off, every
 * bool to false and both collections to new empty ones, and no property validates a value or links
 * it to another.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class AuthenticationInfo
    {
        private UserAuthenticationType m_UserAuthentication;
        private TrackAuthenticationType m_TrackAuthentication;
        private AuthenticationServerInfoCollection m_AuthenticationServers;
        /// <summary>
        /// Not assigned in the constructor, so it starts at the long default of 0.
        /// </summary>
        private long m_RenewalCount;
        private bool m_AllowPublicUser;
        private bool m_AllowBoxAdmin;
        private bool m_LoginPublicUserAfterLogout;
        private bool m_AllowChangePublicUserSetting;
        private AuthenticationDeviceInfoCollection m_AuthenticationDevices;
        private CreditLimitSupportType m_CreditLimitSupport;

        #region constructor
        /// <summary>
        /// default constructor
        /// </summary>
        public AuthenticationInfo()
        {
            m_UserAuthentication = UserAuthenticationType.Off;
            m_TrackAuthentication = TrackAuthenticationType.Off;
            // The collections are created here and exposed only through getters. Callers can add
            // or remove entries on these instances, but they can never replace them or set them to
            // null.
            m_AuthenticationServers = new AuthenticationServerInfoCollection();
            m_AllowPublicUser = false;
            m_AllowBoxAdmin = false;
            m_LoginPublicUserAfterLogout = false;
            m_AllowChangePublicUserSetting = false;
            m_AuthenticationDevices = new AuthenticationDeviceInfoCollection();
            // CreditLimitSupport is the only setting that does not start at Off, false, zero or an
            // empty collection; it defaults to AllJobs.
            m_CreditLimitSupport = CreditLimitSupportType.AllJobs;
        }
        #endregion

        #region public property
        public UserAuthenticationType UserAuthentication
        {
            get
            {
                return m_UserAuthentication;
            }
            set
            {
                m_UserAuthentication = value;
            }
        }
        public TrackAuthenticationType TrackAuthentication
        {
            get
            {
                return m_TrackAuthentication;
            }
            set
            {
                m_TrackAuthentication = value;
            }
        }
        /// <summary>
        /// Read-only: every call returns the same collection object, so changes made through it are
        /// kept in this instance.
        /// </summary>
        public AuthenticationServerInfoCollection AuthenticationServers
        {
            get
            {
                return m_AuthenticationServers;
            }
        }
        /// <summary>
        /// Any long is accepted, including zero and negative values.
        /// </summary>
        public long RenewalCount
        {
            get
            {
                return m_RenewalCount;
            }
            set
            {
                m_RenewalCount = value;
            }
        }
        public bool AllowPublicUser
        {
            get
            {
                return m_AllowPublicUser;
            }
            set
            {
                m_AllowPublicUser = value;
            }
        }
        public bool AllowBoxAdmin
        {
            get
            {
                return m_AllowBoxAdmin;
            }
            set
            {
                m_AllowBoxAdmin = value;
            }
        }
        public bool LoginPublicUserAfterLogout
        {
            get
            {
                return m_LoginPublicUserAfterLogout;
            }
            set
            {
                m_LoginPublicUserAfterLogout = value;
            }
        }
        public bool AllowChangePublicUserSetting
        {
            get
            {
                return m_AllowChangePublicUserSetting;
            }
            set
            {
                m_AllowChangePublicUserSetting = value;
            }
        }
        /// <summary>
        /// Like AuthenticationServers, this returns the single collection created in the
        /// constructor.
        /// </summary>
        public AuthenticationDeviceInfoCollection AuthenticationDevices
        {
            get
            {
                return m_AuthenticationDevices;
            }
        }
        /// <summary>
        /// Managing Credit field settings to permit changes on the device
        /// </summary>
        public CreditLimitSupportType CreditLimitSupport
        {
            get
            {
                return m_CreditLimitSupport;
            }
            set
            {
                m_CreditLimitSupport = value;
            }
        }
        #endregion
    }
}
