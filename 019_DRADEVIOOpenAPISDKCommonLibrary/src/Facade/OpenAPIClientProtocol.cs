/*
 * Holds per-connection communication parameters shared by the OpenAPI and HTTP layers. The
 * constructor takes a snapshot of the process-wide defaults in SDKServicePointManager. Changing
 * those defaults later does not affect instances already created, and assigning an instance's
 * properties does not change the defaults. Authentication and version settings are copied field by
 * field into new objects owned by the instance and exposed get-only, so callers adjust them in
 * place. FunctionVersion is the only value not taken from the defaults and the only property that
 * rejects null.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPI や HTTP Layer が共通で使用するパラメータ
    /// </summary>
    public class OpenAPIClientProtocol
    {
        #region member
        private int m_Port;
        private bool m_Ssl;
        private string m_CertificateFile;
        private int m_RequestTimeout;
        private Uri m_ProxyUri;
        private OpenAPIAuthenticationSetting m_OpenAPIAuthentication;
        private OpenAPIVersionSetting m_OpenAPIVersion;
        private FunctionVersion m_FunctionVersion;
        private bool m_UseDeviceDescription;
        private NetworkCredential m_ProxyCredentials;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// プロパティを全てシステム規定値で初期化した状態でインスタンスを返却します。
        /// </remarks>
        public OpenAPIClientProtocol()
        {
            // Scalar client defaults are copied by value. ProxyUri here, and ProxyCredentials
            // below, are copied as references, so the instance shares those objects with
            // SDKServicePointManager.Client.
            m_Port = SDKServicePointManager.Client.Port;
            m_Ssl = SDKServicePointManager.Client.Ssl;
            m_CertificateFile = SDKServicePointManager.Client.CertificateFile;
            m_RequestTimeout = SDKServicePointManager.Client.RequestTimeout;
            m_ProxyUri = SDKServicePointManager.Client.ProxyUri;

            // A new OpenAPIAuthenticationSetting is built and filled here instead of keeping the
            // global object. Editing LoginName or Password through this instance therefore leaves
            // SDKServicePointManager.OpenAPIAuthentication untouched.
            m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
            m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
                        
            // As with authentication, Major and Minor are copied into a version object owned by
            // this instance, so later edits stay local.
            m_OpenAPIVersion = new OpenAPIVersionSetting();
            m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;
            
            // FunctionVersion starts as a fresh default object rather than a copy of any global
            // value. Callers replace it through the setter.
            m_FunctionVersion = new FunctionVersion();

            m_UseDeviceDescription = SDKServicePointManager.Client.UseDeviceDescription;

            m_ProxyCredentials = SDKServicePointManager.Client.ProxyCredentials;
        }
        #endregion

        #region method
        /// <summary>
        /// 使用するポート番号で通信を行う場合は、ポート番号を設定する。
        /// </summary>
        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        /// <summary>
        /// SSL対応の場合、使用する場合はtrue,それ以外はfalseを設定する。
        /// </summary>
        public bool Ssl
        {
            get { return m_Ssl; }
            set { m_Ssl = value; }
        }

        /// <summary>
        /// 証明書を使用する場合は、ファイル名（パス指定）を設定する。
        /// </summary>
        public string CertificateFile
        {
            get { return m_CertificateFile; }
            set { m_CertificateFile = value; }
        }

        /// <summary>
        /// レスポンスのタイムアウト時間(ミリ秒 / InfiniteならばInfinite(-1))を設定する。
        /// </summary>
        public int RequestTimeout
        {
            get { return m_RequestTimeout; }
            set { m_RequestTimeout = value; }
        }

        /// <summary>
        /// プロキシサーバの情報を指定する場合は、Uri形式で指定する。
        /// </summary>
        public Uri ProxyUri
        {
            get { return m_ProxyUri; }
            set { m_ProxyUri = value; }
        }

        /// <summary>
        /// Openapi認証の指定
        /// </summary>
        public OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            // There is no setter, so the object created in the constructor stays for the lifetime
            // of the instance. Credentials are changed by setting LoginName and Password on the
            // returned object.
            get
            {
                return m_OpenAPIAuthentication;
            }
        }

        /// <summary>
        /// OpenApi　VersionのMajor & Minorを指定
        /// </summary>
        public OpenAPIVersionSetting OpenAPIVersion
        {            
            get
            {
                return m_OpenAPIVersion;
            }
        }

        /// <summary>
        /// 機能のバージョン
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set 
            {
                // Null is rejected so FunctionVersion can be read without a null check. Because
                // the constructor also assigns a non-null value, the getter never returns null.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                m_FunctionVersion = value; 
            }
        }

        /// <summary>
        /// 事前に取得した情報から機能バージョンを取ってくるかどうか
        /// </summary>
        public bool UseDeviceDescription
        {
            get { return m_UseDeviceDescription; }
            set { m_UseDeviceDescription = value; }
        }

        /// <summary>
        /// プロキシサーバの認証情報
        /// </summary>
        public NetworkCredential ProxyCredentials
        {
            // Stores the given NetworkCredential reference as is, null included.
            get { return m_ProxyCredentials; }
            set { m_ProxyCredentials = value; }
        }
        #endregion
    }
}
