/*
 * Mutable IPP authentication settings of a print service. A fresh instance is disabled, uses Basic
 * authentication, holds fixed placeholder user name and password strings and has an empty realm.
 * Every property is a plain read-write field with no validation, and nothing checks the
 * credentials when Enabled is set to true.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プリントサービスが持つIPP認証情報を格納するクラス
    /// </summary>
    public class IppAuthenticationInfo
    {
        #region Member
        private bool m_Enabled;
        private IppAuthenticationType m_AuthenticationType;
        private string m_UserName;
        private string m_UserPassword;
        private string m_Realm;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public IppAuthenticationInfo()
        {
            m_Enabled = false;
            m_AuthenticationType = IppAuthenticationType.Basic;
            m_UserName = "User";
            m_UserPassword = "Password";
            // Realm starts as an empty string rather than null, so readers can use it without a
            // null check until a caller assigns null.
            m_Realm = string.Empty;
        }
        #endregion

        #region Method
        public bool Enabled
        {
            set { m_Enabled = value; }
            get { return m_Enabled; }
        }
        public IppAuthenticationType AuthenticationType
        {
            set { m_AuthenticationType = value; }
            get { return m_AuthenticationType; }
        }
        public string UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }
        public string UserPassword
        {
            set { m_UserPassword = value; }
            get { return m_UserPassword; }
        }
        public string Realm
        {
            set { m_Realm = value; }
            get { return m_Realm; }
        }
        #endregion
    }
}
