/*
 * Wraps OpenAPI XML messages in SOAP envelopes, posts them to a device's /OpenAPI endpoint over
 * HTTP or HTTPS, and turns the reply into an AppResponse. The public Request overloads feed into
 * one another. The file-path overloads open or write attachment files around the stream overloads,
 * and the string overloads parse the text into an XmlDocument. All of them end in the
 * XmlDocument-plus-contentID overload, which does the network work. RequestWithHugeAttach is a
 * separate single-attempt path that moves replies over 1 MiB into a temporary file. Connection
 * settings, credentials, the loaded certificate and the last request's headers are per-instance
 * fields; one certificate field is static and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Util;
using System.Xml;
using System.IO;
using DRADEVIO.OpenAPISDK.Common.Certificate;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using System.Net.Security;
using DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap;
using System.Security.Cryptography;
using System.Text;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.AppRequest
{
    public class AppRequest
    {
        // ====================================================================
        // define
        // --------------------------------------------------------------------
        // キープアライブ送信失敗した場合のリトライする回数	2007.04.18
        // 2007.08.24 V1R1.0.1 時のみ
        // --------------------------------------------------------------------
        protected const int KEEP_ALIVE_FAILER_RETRY_COUNT = 1;
        // ====================================================================
        

        // ====================================================================
        // local variable extraction
        // --------------------------------------------------------------------
        private string m_HostIpAddr;					// ホストIPアドレス
        /// <summary>
        /// Host name or IP literal of the device. It goes through IPv6Normalize into the request
        /// URI, and it is also the first argument of every log call in this class, so log lines are
        /// grouped by device.
        /// </summary>
        private string m_DevIpAddr;						// 装置IPアドレス
        /// <summary>
        /// Port inserted into the URI after the address. For example, 8080 makes the URI end in
        /// ':8080/OpenAPI'.
        /// </summary>
        private int m_DevPortNo;							// 装置ポート番号
        /// <summary>
        /// Chooses https over http. When on, the request methods also load the certificate file if
        /// one is set and attach the current client certificate.
        /// </summary>
        private bool m_UseSSL;							// SSLを使用するか
		/// <summary>
		/// Static, so one value is shared by every instance. CurrentClientCertificate uses it only
		/// while CertificateFile is null or empty.
		/// </summary>
		public static X509Certificate2 m_ClientCertificate; // クライアント証明書
		/// <summary>
		/// Set through CertificateFile. A non-empty value makes CurrentClientCertificate use the
		/// certificate read from this file instead of the static one.
		/// </summary>
		private string m_ClientCertificatePath;          // クライアント証明書パス
		/// <summary>
		/// Filled lazily by the first HTTPS request after the path is set. It is reset to null
		/// whenever CertificateFile is assigned, so the next HTTPS request reads the file again.
		/// </summary>
		private X509Certificate2 m_LoadedClientCertificate; // パスから読み込んだクライアント証明書
        private string m_OpenAPIUserName;					// OpenAPI接続ユーザ名
        /// <summary>
        /// Copied into every SOAP envelope by CreateSoapMessage. The property getter and setter log
        /// it only as a mask.
        /// </summary>
        private string m_OpenAPIPassword;					// OpenAPI接続パスワード
        /// <summary>
        /// Written into each envelope. It also supplies Major and Minor for the versioned
        /// SOAPAction whenever a request has no FunctionVersion.
        /// </summary>
        private ExVersion m_OpenAPIVersion;			// OpenAPI対応プロトコルバージョン
        /// <summary>
        /// A null or empty value means a direct connection. Otherwise each request gets a WebProxy
        /// built from this value and m_ProxyPortNo.
        /// </summary>
        private string m_ProxyIpAddr;						// プロキシIPアドレス
        private int m_ProxyPortNo;							// プロキシポート番号
        /// <summary>
        /// Attached to the proxy only when both its user name and its password are non-empty.
        /// </summary>
        private NetworkCredential m_ProxyCredentials;	// プロキシ 認証資格情報
		/// <summary>
		/// Milliseconds, as HttpWebRequest.Timeout expects; 5 * 1000 gives a five-second default
		/// per request.
		/// </summary>
		private int m_Timeout = 5 * 1000;						// タイムアウト値
        /// <summary>
        /// Refers to the header collection of the most recent request this instance built. It stays
        /// null until a request method gets as far as setting headers.
        /// </summary>
        private WebHeaderCollection m_HTTPHeader;			// WebHeaderCollection
        // ====================================================================
        
        // ====================================================================
        // local variable
        // --------------------------------------------------------------------
        // ロガー
        private LoggingAbstract m_Log;
        private bool RemoteCertificateValidationCallback(System.Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }

        // このインスタンスで使用するクライアント証明書
        private X509Certificate2 CurrentClientCertificate
        {
            get
            {
                // With a path set, this returns the file-loaded certificate. That certificate is
                // null until an HTTPS request has loaded it, so before the first load this yields
                // null even if the static certificate is set.
                return String.IsNullOrEmpty(m_ClientCertificatePath) ? m_ClientCertificate : m_LoadedClientCertificate;
            }
        }
        // ====================================================================

        // ====================================================================
        // Constructor of the class
        // --------------------------------------------------------------------
        private AppRequest()
        {
            // ロガーの初期化
            m_Log = null;

            // ホストIPアドレスの取得
            m_HostIpAddr = DnsUtil.GetOwnIPAddress(null, m_Log);

            // デフォルト値をセット	仕様変更 2005.03.09
			m_DevIpAddr = null;
			m_DevPortNo = 0;
			m_UseSSL = false;
            m_ClientCertificate = null; 
            m_OpenAPIUserName = null;
			m_OpenAPIPassword = null;
            m_OpenAPIVersion = null;
			m_ProxyIpAddr = null;
			m_ProxyPortNo = 0;
			ServicePointManager.ServerCertificateValidationCallback =
			new RemoteCertificateValidationCallback(
		        RemoteCertificateValidationCallback);
		
        }

        // ====================================================================
        // Constructor of the class 1
        // --------------------------------------------------------------------
        public AppRequest( string devIpAddr, int devPortNo, bool useSSL, string openAPIUserName, string openAPIPassword, ExVersion openAPIVersion) : this()
        {
            // インスタンス変数を初期化
            m_DevIpAddr = devIpAddr;
            // Fields not given here keep the defaults from the private constructor, which runs
            // first through this(): no proxy, no proxy credentials, no logger and a five-second
            // timeout.
            m_DevPortNo = devPortNo;
            m_UseSSL = useSSL;
            m_OpenAPIUserName = openAPIUserName;
            m_OpenAPIPassword = openAPIPassword;
            m_OpenAPIVersion = openAPIVersion;
        }
        // ====================================================================

        // ====================================================================
        // Constructor of the class 2
        // --------------------------------------------------------------------
        public AppRequest(string devIpAddr, int devPortNo, bool useSSL, string openAPIUserName, string openAPIPassword, ExVersion openAPIVersion, string proxyIpAddr, int proxyPortNo): this(devIpAddr, devPortNo, useSSL, openAPIUserName, openAPIPassword, openAPIVersion)
        {
            // インスタンス変数を初期化
            m_ProxyIpAddr = proxyIpAddr;
            // Sets only the proxy endpoint. Proxy credentials stay null, so requests go through
            // the proxy without authentication.
            m_ProxyPortNo = proxyPortNo;
        }
        // ====================================================================

        // ====================================================================
        // Constructor of the class 3
        // --------------------------------------------------------------------
        public AppRequest(string devIpAddr, int devPortNo, bool useSSL, string openAPIUserName, string openAPIPassword, ExVersion openAPIVersion, string proxyIpAddr, int proxyPortNo, NetworkCredential ProxyCredentials) : this(devIpAddr, devPortNo, useSSL, openAPIUserName, openAPIPassword, openAPIVersion)
        {
            // インスタンス変数を初期化
            m_ProxyIpAddr = proxyIpAddr;
            m_ProxyPortNo = proxyPortNo;
            // ProxyCredentials must not be null. Its user name and password are copied into a new
            // NetworkCredential, so assigning to the caller's object later does not change this
            // instance.
            m_ProxyCredentials = new NetworkCredential();
            m_ProxyCredentials.UserName = ProxyCredentials.UserName;
            m_ProxyCredentials.Password = ProxyCredentials.Password;
        }
        // ====================================================================

        // ====================================================================
        // public member function extraction
        // --------------------------------------------------------------------
        // ホストIPアドレスのプロパティ
        public string HostIpAddr
        {
            get
            {
                if (m_Log != null)
                {
                    // Each property logs through m_Log only when a logger is attached. Null values
                    // print as the word null; other values print inside square brackets.
                    m_Log.Debug(m_DevIpAddr, "AppRequest.HostIpAddr get " + ((m_HostIpAddr == null) ? "null" : "[" + m_HostIpAddr + "]"));
                }
                return m_HostIpAddr;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.HostIpAddr set " + ((value == null) ? "null" : "[" + value + "]"));
                }
                // Overrides the address found by DnsUtil in the private constructor. The
                // attachment-capable overloads build the MIME content ID from this value, so a
                // change affects the next content ID.
                m_HostIpAddr = value;
            }
        }

        // 装置IPアドレスのプロパティ
        public string DevIpAddr
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devIpAddr get " + ((m_DevIpAddr == null) ? "null" : "[" + m_DevIpAddr + "]"));
                }
                return m_DevIpAddr;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devIpAddr set " + ((value == null) ? "null" : "[" + value + "]"));
                }
                // Read again each time a URI is built, so a change takes effect on the next
                // request.
                m_DevIpAddr = value;
            }
        }

        // 装置ポート番号のプロパティ
        public int DevPortNo
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devPortNo get [" + m_DevPortNo.ToString() + "]");
                }
                return m_DevPortNo;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devPortNo set [" + value.ToString() + "]");
                }
                m_DevPortNo = value;
            }
        }

        // SSLを使用するかのプロパティ
        public bool UseSSL
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.useSSL get [" + m_UseSSL.ToString() + "]");
                }
                return m_UseSSL;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.useSSL set [" + value.ToString() + "]");
                }
                // Takes effect on the next request. Turning it on also makes that request load the
                // certificate file if CertificateFile is set and nothing has been loaded yet.
                m_UseSSL = value;
            }
        }

		// クライアント証明書のプロパティ
		public string CertificateFile
		{
			get
			{
                return m_ClientCertificatePath;
			}
			set
			{
                // The path is not read here. The next HTTPS request reads it, either as PEM with a
                // separately produced private key, or as a certificate file opened with an empty
                // password.
                m_ClientCertificatePath = value;
                // Dropping the loaded certificate forces a reload from the new path, so the
                // previous file's certificate is not sent again.
                m_LoadedClientCertificate = null;
			}
		}

        // OpenAPI接続ユーザ名のプロパティ
        public string OpenAPIUserName
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIUserName get " + ((m_OpenAPIUserName == null) ? "null" : "[" + m_OpenAPIUserName + "]"));
                }
                return m_OpenAPIUserName;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIUserName set " + ((value == null) ? "null" : "[" + value + "]"));
                }
                m_OpenAPIUserName = value;
            }
        }

        // OpenAPI接続パスワードのプロパティ
        public string OpenAPIPassword
        {
            get
            {
                if (m_Log != null)
                {
                    // Only null versus non-null is logged. The value itself is shown as asterisks
                    // in both the getter and the setter.
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIPassword get " + ((m_OpenAPIPassword == null) ? "null" : "[********]"));
                }
                return m_OpenAPIPassword;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIPassword set " + ((value == null) ? "null" : "[********]"));
                }
                m_OpenAPIPassword = value;
            }
        }

        // OpenAPI対応プロトコルバージョンのプロパティ
        public ExVersion OpenAPIVersion
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIVersion get " + ((m_OpenAPIVersion == null) ? "null" : "[" + m_OpenAPIVersion + "]"));
                }
                return m_OpenAPIVersion;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIVersion set " + ((value == null) ? "null" : "[" + value + "]"));
                }
                // A null version is accepted here. Requests without a FunctionVersion read its
                // Major and Minor for the SOAPAction, so it must be set before such requests.
                m_OpenAPIVersion = value;
            }
        }

        // プロキシIPアドレスのプロパティ
        public string ProxyIpAddr
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyIpAddr get " + ((m_ProxyIpAddr == null) ? "null" : "[" + m_ProxyIpAddr + "]"));
                }
                return m_ProxyIpAddr;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyIpAddr set " + ((value == null) ? "null" : "[" + value + "]"));
                }
                // Null or empty switches later requests to a direct connection that bypasses any
                // default proxy.
                m_ProxyIpAddr = value;
            }
        }

        // プロキシポート番号のプロパティ
        public int ProxyPortNo
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyPortNo get [" + m_ProxyPortNo.ToString() + "]");
                }
                return m_ProxyPortNo;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyPortNo set [" + value.ToString() + "]");
                }
                m_ProxyPortNo = value;
            }
        }

        // タイムアウトのプロパティ
        public int Timeout
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.Timeout get [" + m_Timeout.ToString() + "]");
                }
                return m_Timeout;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.Timeout set [" + value.ToString() + "]");
                }
                // Copied to HttpWebRequest.Timeout by every request method, including
                // RequestWithHugeAttach. The unit is milliseconds.
                m_Timeout = value;
            }
        }

        //　Webヘッダコレクション
        public WebHeaderCollection HTTPHeader
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.HTTPHeader get " + ((m_HTTPHeader == null) ? "null" : "[" + m_HTTPHeader.ToString() + "]"));
                }
                // There is no setter. The request methods assign the field, and what is returned
                // is the live header collection of that request object.
                return m_HTTPHeader;
            }
        }

        // ロガー のプロパディ
        public LoggingAbstract Log
        {
            get
            {
                return m_Log;
            }
            set
            {
                // Every log call in this class is guarded by a null check, so assigning null
                // silences all logging and changes nothing else.
                m_Log = value;
            }
        }

        // プロキシ認証資格情報のプロパティ
        public NetworkCredential ProxyCredentials
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.ProxyCredentials get " + ((m_ProxyCredentials == null) ? "null" : "[" + m_ProxyCredentials + "]"));
                }
                return m_ProxyCredentials;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.ProxyCredentials set" + ((value == null) ? "null" : "[" + value + "]"));
                }
                // Unlike the third constructor, this setter stores the caller's object itself
                // rather than a copy.
                m_ProxyCredentials = value;
            }
        }
        // --------------------------------------------------------------------

        // ====================================================================
        // OpenAPI Request-Responceメソッド (XmlDocument型引数)
        // --- OpenAPIリクエストメソッド 異常時例外発行
        // --------------------------------------------------------------------
        public XmlDocument Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            XmlDocument openAPIMessage)			// OpenAPI メッセージ
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage)");
            }
            XmlDocument retmsg = null;
            try
            {
				// Forwards with no function version and no attachment file, so the core overload
				// uses the versioned SOAPAction and sends a plain, non-MIME body.
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, null, false);
            }
            catch (SdkException ex)
            {
                // SdkException passes through unchanged, so only other exception types are logged
                // as fatal and wrapped. Every overload in this class repeats this pattern.
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                // The original exception becomes the inner exception, so callers need to catch
                // only SdkException.
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public XmlDocument Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            XmlDocument openAPIMessage,				// OpenAPI メッセージ
            FunctionVersion functionVersion)	// 機能バージョン
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
            }
            XmlDocument retmsg = null;
            try
            {
                // A non-null functionVersion selects the fixed external SOAPAction in the core
                // overload instead of the versioned one.
                retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, null, false);
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public XmlDocument Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            XmlDocument openAPIMessage,				// OpenAPI メッセージ
			string attachFilePath,					// 添付ファイルパス
            bool attachFlg)							// 添付ファイルフラグ
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, string attachFilePath, bool attachFlg)");
            }
            XmlDocument retmsg = null;
            try
            {
				// attachFlg sets the direction. True uploads the file at attachFilePath as a MIME
				// part; false saves any attachment in the reply to that path.
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, attachFilePath, attachFlg);
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, string attachFilePath, bool attachFlg)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public XmlDocument Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            XmlDocument openAPIMessage,				// OpenAPI メッセージ
            FunctionVersion functionVersion, 	// 機能バージョン
			string attachFilePath,					// 添付ファイルパス
            bool attachFlg)							// 添付ファイルフラグ
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public XmlDocument AppRequest.Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");
                // The attachment path and direction flag are logged up front, so a failed call
                // still records which file was involved.
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFilePath " + ((attachFilePath == null) ? "null" : "[" + attachFilePath + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFlg [" + attachFlg.ToString() + "]");
            }

            // 変数定義
            XmlDocument retmsg = null;
            // Both file streams and the reply's attachment stream are declared outside the try
            // block, so the finally block can close whichever of them exist, on success and
            // failure alike.
            System.IO.FileStream inputStream = null;
			System.IO.FileStream outputStream = null;
            AppResponse appResponse = null;
            // An upload needs attachFlg true and a non-empty path. With attachFlg true and an
            // empty path, the request goes out without an attachment and no file is touched.
            try
            {
                // 添付ファイルフラグがTrueでファイルパスに値がある場合
                if (attachFlg && (attachFilePath != null) && (attachFilePath.Length > 0))
                {
                    // ファイルが存在するかチェック
                    if (!System.IO.File.Exists(attachFilePath))
                    {
                        // 入力添付ファイルなしエラー
                        SdkException e = new SdkException("AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]");
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]", e);
                        }
                        // A missing input file fails before any network traffic. The outer catch
                        // rethrows this SdkException unchanged.
                        throw e;
                    }
                    // 入力ファイルオープン
                    try
                    {
                        // Opened read-only and passed to the core overload as the attachment. It
                        // stays open until the finally block, so the MIME builder can read it
                        // during the call.
                        inputStream = new System.IO.FileStream(attachFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_DevIpAddr, "Input Attachment file opened. [" + attachFilePath + "]");
                        }
                    }
                    catch (Exception e)
                    {
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", e);
                        }
                        // Open failures such as denied access are wrapped with the path in the
                        // message, and the inner exception is kept.
                        throw new SdkException("AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", e);
                    }
                }

                // Openアプリケーションリクエスト
                appResponse = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, inputStream, SdkMime.CreateContentID(m_HostIpAddr));

                // Openアプリケーションレスポンスヌル以外の場合
                if (appResponse != null)
                {
                    // 返信Openメッセージを取り出す
                    retmsg = appResponse.OpenAPIMessage;

                    // 添付ファイルフラグがFalseでファイルパスに値がある場合
                    if (!attachFlg && (attachFilePath != null) && (attachFilePath.Length > 0))
                    {
                        // 添付ファイルストリーム受信
                        if (appResponse.AttachStream != null)
                        {
                            // 出力ファイルオープン
                            outputStream = new System.IO.FileStream(attachFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            // FileMode.Create makes a new file or overwrites an existing one. The
                            // file is created only when the reply actually has an attachment, so
                            // with none the path is left untouched.
                            if (m_Log != null)
                            {
                                m_Log.Debug(m_DevIpAddr, "Output Attachment file opend. [" + attachFilePath + "]");
                            }

                            // ストリームの書きこみ
                            byte[] buf = new byte[1024];
                            // Copies in 1024-byte blocks until Read returns 0. For example, a
                            // 2500-byte attachment is written as 1024, 1024 and 452 bytes.
                            int readCount = 0;
                            while ((readCount = appResponse.AttachStream.Read(buf, 0, 1024)) > 0)
                            {
                                outputStream.Write(buf, 0, readCount);
                            }
                            // 受信添付ファイルを出力できない場合
                        }
                        else if (m_Log != null)
                        {
                            // With attachFlg false and a path given, a reply without an attachment
                            // only logs this warning. No file is written and no error is raised.
                            m_Log.Warn(m_DevIpAddr, "Response stream is null");
                        }
                    }
                    // レスポンス値がヌルの場合
                }
                else if (m_Log != null)
                {
                    m_Log.Warn(m_DevIpAddr, "Response is null");
                }
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                // ストリームを閉じる
                if (appResponse != null && appResponse.AttachStream != null)
                {
                    // Closing here also discards any attachment that was not saved, such as one
                    // that came back while attachFlg was true.
                    appResponse.AttachStream.Close();
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Response stream closed.");
                    }
                }
                if (outputStream != null)
                {
                    // Each close is guarded by a null check, because the step that creates a
                    // stream may have failed or been skipped before it existed.
                    outputStream.Close();
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Output Attachment file closed. [" + attachFilePath + "]");
                    }
                }
                if (inputStream != null)
                {
                    inputStream.Close();
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Input Attachment file closed. [" + attachFilePath + "]");
                    }
                }
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");
                }
            }
            // Holds the reply's OpenAPIMessage document, or null if no response object came back.
            return retmsg;
        }
        // ====================================================================
        // OpenAPI Request-Responceメソッド (文字列引数)
        // --- OpenAPIリクエストメソッド 異常時例外発行
		// --------------------------------------------------------------------
        public string Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            string openAPIMessage)				// OpenAPI メッセージ
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage)");
            }
            string retmsg = null;
            try
            {
				// String variant of the plain call. The text is parsed into an XmlDocument further
				// down the chain, so malformed XML surfaces as an SdkException before anything is
				// sent.
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, null, false);
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public string Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            string openAPIMessage,				// OpenAPI メッセージ
            FunctionVersion functionVersion)	// 機能バージョン
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion)");
            }
            string retmsg = null;
            try
            {
				// Same as the plain string call, but the non-null functionVersion selects the
				// external SOAPAction.
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, null, false);
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public string Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            string openAPIMessage,				// OpenAPI メッセージ
			string attachFilePath,					// 添付ファイルパス
            bool attachFlg)							// 添付ファイルフラグ
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, string attachFilePath, bool attachFlg)");
            }
            string retmsg = null;
            try
            {
				// Forwards with a null function version; attachFlg decides between uploading and
				// saving, as in the XmlDocument variant.
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, attachFilePath, attachFlg);
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, string attachFilePath, bool attachFlg)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public string Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            string openAPIMessage,			// OpenAPI メッセージ
            FunctionVersion functionVersion, 		// 機能バージョン
			string attachFilePath,					// 添付ファイルパス
            bool attachFlg)							// 添付ファイルフラグ
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");
                // The logged values let a failed transfer be matched to its file and direction.
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFilePath " + ((attachFilePath == null) ? "null" : "[" + attachFilePath + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFlg [" + attachFlg.ToString() + "]");
            }

            // 変数定義
            string retmsg = null;
            // Follows the same steps as the XmlDocument attachment variant. The only difference is
            // that the reply is returned as text taken from OpenAPIMessageString.
            System.IO.FileStream inputStream = null;
			System.IO.FileStream outputStream = null;
            AppResponse appResponse = null;
            try
            {
                // 添付ファイルフラグがTrueでファイルパスに値がある場合
                if (attachFlg && (attachFilePath != null) && (attachFilePath.Length > 0))
                {
                    // ファイルが存在するかチェック
                    if (!System.IO.File.Exists(attachFilePath))
                    {
                        // 入力添付ファイルなしエラー
                        SdkException e = new SdkException("AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]");
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]", e);
                        }
                        throw e;
                    }
                    // 入力ファイルオープン
                    try
                    {
                        inputStream = new System.IO.FileStream(attachFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_DevIpAddr, "Input Attachment file opened. [" + attachFilePath + "]");
                        }
                    }
                    catch (Exception e)
                    {
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", e);
                        }
                        throw new SdkException("AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", e);
                    }
                }

                // Openアプリケーションリクエスト
				appResponse = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, inputStream, SdkMime.CreateContentID(m_HostIpAddr));

                // Openアプリケーションレスポンスヌル以外の場合
                if (appResponse != null)
                {
                    // 返信Openメッセージを取り出す
                    retmsg = appResponse.OpenAPIMessageString;

                    // 添付ファイルフラグがFalseでファイルパスに値がある場合
                    if (!attachFlg && (attachFilePath != null) && (attachFilePath.Length > 0))
                    {
                        // 添付ファイルストリーム受信
                        if (appResponse.AttachStream != null)
                        {
                            // 出力ファイルオープン
                            outputStream = new System.IO.FileStream(attachFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            if (m_Log != null)
                            {
                                m_Log.Debug(m_DevIpAddr, "Output Attachment file opend. [" + attachFilePath + "]");
                            }

                            // ストリームの書きこみ
                            byte[] buf = new byte[1024];
                            int readCount = 0;
                            // Copies the received attachment to the output file in 1024-byte
                            // blocks until the stream reports no more data.
                            while ((readCount = appResponse.AttachStream.Read(buf, 0, 1024)) > 0)
                            {
                                outputStream.Write(buf, 0, readCount);
                            }
                            // 受信添付ファイルを出力できない場合
                        }
                        else if (m_Log != null)
                        {
                            m_Log.Warn(m_DevIpAddr, "Response stream is null");
                        }
                    }
                    // レスポンス値がヌルの場合
                }
                else if (m_Log != null)
                {
                    m_Log.Warn(m_DevIpAddr, "Response is null");
                }
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                // ストリームを閉じる
                if (appResponse != null && appResponse.AttachStream != null)
                {
                    appResponse.AttachStream.Close();
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Response stream closed.");
                    }
                }
                if (outputStream != null)
                {
                    outputStream.Close();
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Output Attachment file closed. [" + attachFilePath + "]");
                    }
                }
                if (inputStream != null)
                {
                    inputStream.Close();
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Input Attachment file closed. [" + attachFilePath + "]");
                    }
                }
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");
                }
            }
            // Returns the reply as text, or null if no response object came back.
            return retmsg;
        }
		// ====================================================================
		// OpenAPI Request-Responceメソッド(ストリーム引数)  
		// --- OpenAPIリクエストメソッド				  	
		// --- 添付ファイルMIME対応						  
		// --- 自プログラムでストリーム処理する場合		  
		// --------------------------------------------------------------------
        public AppResponse Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            string openAPIMessage,				// OpenAPI メッセージ
			FunctionVersion functionVersion,	// 機能バージョン
            Stream stream)						// 添付ファイルストリーム
        {
            // Variant without a content ID. One is generated from m_HostIpAddr and passed with the
            // stream, so the caller only supplies the stream.
            AppResponse retmsg = null;
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + ((openAPIMessage == null) ? "null" : "[" + openAPIMessage + "]") );
            }
            XmlDocument xmldoc = new XmlDocument();
            // PreserveWhitespace keeps whitespace nodes from the text, so the envelope carries the
            // message as written.
            xmldoc.PreserveWhitespace = true;
            try
            {
                // string型→Xml型
                xmldoc.LoadXml(openAPIMessage);
                // Request実行
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, xmldoc, functionVersion , stream, SdkMime.CreateContentID( m_HostIpAddr ) );
            }
            catch (XmlException e)
            {
                if (m_Log != null)
                {
                    // Below LOG_100 the message text is dropped from both the log and the
                    // exception text. For example, the SdkException message then ends in empty
                    // brackets, "[]", because null concatenates as nothing.
                    if ((int)m_Log.level < (int)LoggingAbstract.Level.LOG_100)
                    {
                        openAPIMessage = null;
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error.", e);
                    }
                    else
                    {
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
                    }
                }
                throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
            }
            catch (SdkException se)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public AppResponse Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            XmlDocument openAPIMessage,			// OpenAPI メッセージ
			FunctionVersion functionVersion,	// 機能バージョン
            Stream stream)						// 添付ファイルストリーム
        {
            AppResponse retmsg = null;
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream)");
                // Logs the full OuterXml. A null document is only reported here; the core overload
                // rejects it.
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + ((openAPIMessage == null) ? "null" : "[" + openAPIMessage.OuterXml + "]") );
            }
            try
            {

				// Request実行
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion , stream, SdkMime.CreateContentID( m_HostIpAddr ) );
            }
            catch (XmlException e)
            {
                if (m_Log != null)
                {
                    if ((int)m_Log.level < (int)LoggingAbstract.Level.LOG_100)
                    {
                        openAPIMessage = null;
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error.", e);
                    }
                    else
                    {
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
                    }
                }
                throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
            }
            catch (SdkException se)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream)");
                }
            }
            return retmsg;
        }

		// ====================================================================
		// OpenAPI Request-Responceメソッド(ストリーム引数)  
		// --- OpenAPIリクエストメソッド				  	
		// --- 添付ファイルMIME対応						  
		// --- 自プログラムでストリーム処理する場合		  
		// --------------------------------------------------------------------
        public AppResponse Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            string openAPIMessage,				// OpenAPI メッセージ
			FunctionVersion functionVersion,	// 機能バージョン
            Stream stream,						// 添付ファイルストリーム
            string contentID)					// Mime化情報
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + ((openAPIMessage == null) ? "null" : "[" + openAPIMessage + "]"));
            }

			// 変数定義
            AppResponse retmsg = null;
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.PreserveWhitespace = true;
            try
            {
				// string型→Xml型
                xmldoc.LoadXml(openAPIMessage);
				// Parsing runs first, so malformed text throws XmlException before any envelope is
				// built or connection opened.
				retmsg = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, xmldoc, functionVersion, stream, contentID);
            }
            catch (XmlException e)
            {
                if (m_Log != null)
                {
                    if ((int)m_Log.level < (int)LoggingAbstract.Level.LOG_100)
                    {
                        openAPIMessage = null;
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error.", e);
                    }
                    else
                    {
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
                    }
                }
                throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
            }
            catch (SdkException se)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                }
            }
            return retmsg;
        }
        // ====================================================================
        public AppResponse Request(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            XmlDocument openAPIMessage,			// OpenAPI メッセージ
			FunctionVersion functionVersion,	// 機能バージョン
            Stream stream,						// 添付ファイルストリーム
            string contentID)					// Mime化情報
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                // Every argument is logged before validation; the stream is logged only as null or
                // not null.
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMsgName " + ((openAPIMsgName == null) ? "null" : "[" + openAPIMsgName + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIApplicationID [" + openAPIApplicationID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIManagementID [" + openAPIManagementID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + ((openAPIMessage == null) ? "null" : "[" + openAPIMessage.OuterXml + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() functionVersion " + ((functionVersion == null) ? "null" : "[" + functionVersion.ToStringFull() + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() stream " + ((stream == null) ? "null" : "[not null]"));
            }

            // openAPIMsgName引数チェック
            if (string.IsNullOrEmpty(openAPIMsgName))
            {
                // A null or empty name is rejected before any envelope is built or connection
                // opened.
                SdkException newmessage = new SdkException("AppRequest.Request() openAPIMsgName is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMsgName is empty", newmessage);
                }
                throw newmessage;
            }

            // openAPIMessage引数チェック
            if ((openAPIMessage == null) || string.IsNullOrEmpty(openAPIMessage.OuterXml))
            {
                // A document whose OuterXml is empty, such as a new XmlDocument with no nodes, is
                // rejected the same way as null.
                SdkException newmessage = new SdkException("AppRequest.Request() openAPIMessage is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is empty", newmessage);
                }
                throw newmessage;
            }

            // return用変数
            AppResponse retmsg = new AppResponse();
            // retmsg is created up front and filled by either the success path or the HTTP 500
            // path. Every other outcome throws, so this method returns a non-null AppResponse
            // whenever it returns at all.
            SdkMime mime = new SdkMime(m_DevIpAddr, m_Log);
			string res = string.Empty;
            // Will hold the SOAP text before any MIME wrapping; the Trace-level request log uses
            // this copy.
            string resWithBase64 = string.Empty;
            byte[] res_buf = null;

            try
            {
				// SOAPメッセージ生成
				string soapmsg = this.CreateSoapMessage(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion).OuterXml;
                // Captured before the MIME step can replace soapmsg with the multipart body.
                resWithBase64 = soapmsg;

                // MIMEで通信する場合
                if (stream != null && contentID != null && contentID != string.Empty)
                {
					// MIME化
					soapmsg = mime.GetSoapBobyWithMime(soapmsg, contentID, stream);
                }

                // バイト配列に変換
                byte[] senddata = System.Text.Encoding.UTF8.GetBytes(soapmsg);

                
				//URIの作成
                string URI = "http://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo.ToString() + "/OpenAPI";
                if (m_UseSSL)
                {
                    //HTTP/TLS/TCPへ
                    URI = "https://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo.ToString() + "/OpenAPI";
                    // The file is read once per CertificateFile value; later requests reuse
                    // m_LoadedClientCertificate. Loading happens only on the HTTPS branch, so
                    // plain HTTP requests never open the file.
                    if (m_LoadedClientCertificate == null && !String.IsNullOrEmpty(m_ClientCertificatePath))
                    {
                        if (SSLCertificateUtility.IsPemFile(m_ClientCertificatePath))
                        {
                            // PEM files are loaded in two steps: first the certificate itself,
                            // then a private key that SSLCertificateUtility produces from the same
                            // file, attached to it.
                            m_LoadedClientCertificate = new X509Certificate2(m_ClientCertificatePath);
                            m_LoadedClientCertificate.PrivateKey = SSLCertificateUtility.GeneratePrivateKey(m_ClientCertificatePath,m_Log); 
                        }
                        else
                        {
						    // Non-PEM files are opened with an empty password and MachineKeySet,
						    // which keeps the private key in the machine key store rather than the
						    // user profile.
						    m_LoadedClientCertificate = new X509Certificate2(m_ClientCertificatePath, "", X509KeyStorageFlags.MachineKeySet);
                        }
                    }
                }

                // The bound is KEEP_ALIVE_FAILER_RETRY_COUNT + 1 = 2. Each pass ends in one of
                // three ways: break after a parsed reply, a thrown SdkException, or, for HTTP 500,
                // setting retryCount to 3, which is past the bound.
                int retryCount = 0;
                while (retryCount < (KEEP_ALIVE_FAILER_RETRY_COUNT + 1))
                {
                    try
                    {
                        //String型から、Uri型に直す
                        //WebRequestは抽象クラス(!)だから、HttpWebRequestにキャストして使う
                        HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(URI);
                        // A new HttpWebRequest is built inside the loop because each request
                        // object carries a single exchange. With keep-alive off, the connection
                        // closes after the reply.
                        req.KeepAlive = false;
						//タイムアウト
						req.Timeout = m_Timeout;
                        //HTTPメソッドの指定
                        req.Method = "POST";

                        //HTTPヘッダーを指定する
                        //プロキシサーバーはこの情報を見て通す。

                        //プロキシー経由かダイレクト接続か
                        if (m_ProxyIpAddr != null && m_ProxyIpAddr.Length > 0)
                        {
                            //プロキシ経由
                            string proxy = m_ProxyIpAddr + ":" + m_ProxyPortNo.ToString();
                            // WebProxy takes 'address:port' text. For example, a proxy port of
                            // 8080 gives a string ending in ':8080'.
                            req.Proxy = new WebProxy(proxy);

                            // Credentials are attached only when both the user name and the
                            // password are non-empty; otherwise the proxy is used without
                            // authentication.
                            if (ProxyCredentials != null && !string.IsNullOrEmpty(ProxyCredentials.UserName) && !string.IsNullOrEmpty(ProxyCredentials.Password))
                            {
                                NetworkCredential credential = m_ProxyCredentials;
                                req.Proxy.Credentials = credential;
                            }
                            
                            if (m_Log != null)
                            {
                                m_Log.Trace(m_DevIpAddr, " set to proxy was " + m_ProxyIpAddr + ":" + m_ProxyPortNo.ToString());
                            }
                        }
                        else
                        {
                            //ダイレクト接続
                            req.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                            // The empty proxy sends the request straight to the device instead of
                            // through any system-wide default proxy.
                            if (m_Log != null)
                            {
                                m_Log.Trace(m_DevIpAddr, " set to proxy was direct connection");
                            }
                        }

						// This test must match the one that chose the body above. A MIME body
						// needs the multipart content type built from the same content ID, and a
						// plain body is declared as UTF-8 text/xml.
						if(stream != null && contentID != null && contentID != string.Empty)
						{
							//MIME化している場合
							req.ContentType = SdkMime.CreateContentType(contentID) ;
							req.Headers.Set("MIME-Version", "1.0") ;
						} else {
							//MIME化していない場合
							req.ContentType = "text/xml; charset=\"utf-8\"";
						}

                        //SOAPActionを作る。
                        //OpenAPIは以下の決まりに従う。
                        //http://名前空間("http://www.dradevio.com/service/ExtOpenAPI")#OpenAPIメッセージ名
                        //- ExtOpenAPIのFaultCode
                        //Server　　　　　　：内部エラー
                        //Client　　　　　　：外部アクセスエラー
                        //VersionMismatch　：バージョン不一致
                        //MustUnderstand　　：理解不能なヘッダ
                        //Receiver　　　　　：受理不能リクエスト
						string soapaction = "";
						// Without a function version, the action encodes the protocol version as
						// Major-Minor. For example, version 2.1 gives 'OpenAPI-2-1#' followed by
						// the message name, so m_OpenAPIVersion must be set. With a function
						// version, the fixed external action plus the message name is used.
						if( functionVersion == null )
						{
							//内部バージョン
							soapaction = string.Format("\"http://www.dradevio.com/service/OpenAPI-{0}-{1}#{2}\"", m_OpenAPIVersion.Major, m_OpenAPIVersion.Minor, openAPIMsgName);
							if (m_Log != null)
							{
								m_Log.Trace(m_DevIpAddr, " soap action is internal");
							}
						}else{
							//外部バージョン
							soapaction = string.Format("\"http://www.dradevio.com/service/ExtOpenAPI#{0}\"", openAPIMsgName);
							if (m_Log != null)
							{
								m_Log.Trace(m_DevIpAddr, " soap action is external");
							}
						}
                        // The value keeps the surrounding double quotes that the format strings
                        // include.
                        req.Headers.Set("SOAPAction", soapaction);

                        //HTTPヘッダーをセットする
                        // --- その時点での値をフィールド変数にセットする
                        req.ContentLength = senddata.Length;
                        // ContentLength counts UTF-8 bytes, not characters. For example, 100 ASCII
                        // characters plus one three-byte character make 103. m_HTTPHeader then
                        // refers to this request's headers for the HTTPHeader property.
                        m_HTTPHeader = req.Headers;

                        if (m_Log != null)
						{
							// At Trace level or below, the SOAP text from before MIME wrapping is
							// logged. At other levels, the text actually sent, wrapping included,
							// is logged.
							if ((int)m_Log.level <= (int)LoggingAbstract.Level.Trace)
							{
								m_Log.OpenAPIMessage( m_DevIpAddr, "AppReq", openAPIMsgName, m_HTTPHeader, LoggingAbstract.XML_DECLARATION + resWithBase64, null );
							}
							else
							{
								m_Log.OpenAPIMessage( m_DevIpAddr, "AppReq", openAPIMsgName, m_HTTPHeader, LoggingAbstract.XML_DECLARATION + soapmsg, null );
							}
                        }
                        try
                        {
                            // Will hold the text written to the reply log: only the SOAP part when
                            // an attachment was split off, otherwise the whole reply.
                            string body = string.Empty;
                            //リクエストを投げる
                            if (m_UseSSL && CurrentClientCertificate != null)
                            {
                                //複数のデジタル証明書に対応する場合は、
                                //HttpWebRequestにクラスを拡張して云々。。とあるが
                                //ここでは、一個だけの対応にします

                                req.ClientCertificates.Add(CurrentClientCertificate);
                            }
                            // --- リクエスト送信
                            using (Stream reqStream = req.GetRequestStream())
                            {
                                // The using block closes the request stream, completing the body,
                                // before GetResponse asks for the reply.
                                reqStream.Write(senddata, 0, senddata.Length);
                                if (m_Log != null)
                                {
                                    m_Log.Trace(m_DevIpAddr, " Request send");
                                }
                            }

                            //HTTPレスポンスが出力されているファイルのストリームを取る
                            using (HttpWebResponse res_stream = (HttpWebResponse)req.GetResponse())
                            {
                                HttpMessage http = new HttpMessage();
                                string retContentType = string.Empty;

                                // GetMimeValues reduces the Content-Type header. If the result is
                                // empty, retContentType stays empty and ParseBody receives that as
                                // the content type.
                                if (!string.IsNullOrEmpty(res_stream.ContentType))
                                {
                                    string mimeheader = http.GetMimeValues(res_stream.ContentType);
                                    // HTTPヘッダーにMIME情報が含まれている
                                    if (!string.IsNullOrEmpty(mimeheader))
                                    {
                                        retContentType = mimeheader;
                                    }
                                }

                                // サーバーレスポンスの読みこみ
                                List<byte> arraylist = new List<byte>();
                                using (BinaryReader resBinaryReader = new BinaryReader(res_stream.GetResponseStream()))
                                {
                                    byte[] tmparray;
                                    do
                                    {
                                        // ReadBytes returns a short array near the end and an
                                        // empty one at end of stream, which stops the loop. For
                                        // example, 4000 bytes arrive as 1500, 1500, 1000 and then
                                        // 0.
                                        tmparray = resBinaryReader.ReadBytes(1500);
                                        arraylist.AddRange(tmparray);
                                    } while (tmparray.Length > 0);

                                    // 一度配列に格納
                                    res_buf = arraylist.ToArray();
                                    // Decoded as UTF-8 with leading U+FEFF characters trimmed.
                                    // ParseBody receives this text together with the raw bytes in
                                    // res_buf.
                                    res = System.Text.Encoding.UTF8.GetString(res_buf).TrimStart('\uFEFF');

                                    if (m_Log != null)
                                    {
                                        m_Log.Trace(m_DevIpAddr, " Response receive [" + res.ToString() + "]");
                                    }

                                    // ParseBody splits the reply using the content type.
                                    // GetOpenAPIParameter then yields the payload loaded as
                                    // OpenAPIMessage, and AttachmentStream yields any attachment
                                    // part.
                                    http.ParseBody(res, res_buf, retContentType);

                                    retmsg.OpenAPIMessage = new XmlDocument();
                                    retmsg.OpenAPIMessage.PreserveWhitespace = true;
                                    retmsg.OpenAPIMessage.LoadXml(http.GetOpenAPIParameter());

                                    // The attachment stream is handed to the caller through
                                    // AppResponse, and the caller must close it, as the file-path
                                    // overloads do in their finally blocks.
                                    retmsg.AttachStream = http.AttachmentStream;

                                    if (retmsg.AttachStream != null)
                                    {
                                        body = http.GetSoapBody();
                                    }
                                    else
                                    {
                                        body = res;
                                    }
                                }
                            }

                            if (m_Log != null)
                            {
                                string resName = "unkown";
                                // Builds the name for the reply log. A leading AppReq, DevReq or
                                // IgcReq becomes AppRes, DevRes or IgcRes, so DevReqGetInfo is
                                // logged as DevResGetInfo; any other name is logged as 'unkown'.
                                // Replace swaps every occurrence, not only the prefix.
                                if (openAPIMsgName.IndexOf("AppReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("AppReq", "AppRes");
                                }
                                else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("DevReq", "DevRes");
                                }
                                else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                }
                                if (m_Log != null)
                                {
                                    if ((int)m_Log.level <= (int)LoggingAbstract.Level.Trace)
                                    {
                                        m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, LoggingAbstract.XML_DECLARATION + body, null);
                                    }
                                    else
                                    {
                                        m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, LoggingAbstract.XML_DECLARATION + res, null);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            if (m_Log != null)
                            {
                                m_Log.Trace(m_DevIpAddr, "AppRequest Request() finally block.");
                            }
                        }

                        // Reached only after a complete reply has been parsed; leaves the loop.
                        break;
                    }
                    catch (System.Net.WebException we)
                    {
                        WebExceptionStatus status = we.Status ;
                        // ProtocolError means the server answered with an HTTP error status, so
                        // we.Response carries that reply.
                        if( status == System.Net.WebExceptionStatus.ProtocolError )
                        {
							// An HTTP 500 reply is not turned into an exception. Its body is read
							// and parsed exactly like a success and returned, so whatever payload
							// the server put in it arrives in OpenAPIMessage.
							if( ((HttpWebResponse)we.Response ).StatusCode == HttpStatusCode.InternalServerError ){
								//ステータスコード500 Internal Server Errorの時はException発生
								string body = string.Empty;
								if (m_Log != null)
								{
									m_Log.Warn(m_DevIpAddr, "InternalServerError at AppRequest.Request()");
								}

								//HTTPレスポンスが出力されているファイルのストリームを取る
								using (HttpWebResponse res_stream = (HttpWebResponse)we.Response)
								{
									HttpMessage http = new HttpMessage();
									string contentType = string.Empty;

									if ( !string.IsNullOrEmpty(res_stream.ContentType) )
									{
										string mimeheader = http.GetMimeValues(res_stream.ContentType);
										// HTTPヘッダーにMIME情報が含まれている
										if ( !string.IsNullOrEmpty(mimeheader) )
										{
											contentType = mimeheader;
										}
									}

									// サーバーレスポンスの読みこみ
									List<byte> arraylist = new List<byte>();
									using (BinaryReader resBinaryReader = new BinaryReader(res_stream.GetResponseStream()))
									{
										byte[] tmparray;
										do
										{
											tmparray = resBinaryReader.ReadBytes(1500);
											arraylist.AddRange(tmparray);
										} while (tmparray.Length > 0);

										// 一度配列に格納
										res_buf = arraylist.ToArray();
										res = System.Text.Encoding.UTF8.GetString(res_buf).TrimStart('\uFEFF');

										if (m_Log != null)
										{
											m_Log.Trace(m_DevIpAddr, " Response receive [" + res.ToString() + "]");
										}

										http.ParseBody(res, res_buf, contentType);
										http.GetOpenAPIMessageName();

										retmsg.OpenAPIMessage = new XmlDocument();
										retmsg.OpenAPIMessage.PreserveWhitespace = true;
										retmsg.OpenAPIMessage.LoadXml(http.GetOpenAPIParameter());

										retmsg.AttachStream = http.AttachmentStream;

										if (retmsg.AttachStream != null)
										{
											body = http.GetSoapBody();
										}
										else
										{
											body = res;
										}
									}
								}

								if (m_Log != null)
								{
									string resName = "unkown";
									if (openAPIMsgName.IndexOf("AppReq") == 0)
									{
										resName = openAPIMsgName.Replace("AppReq", "AppRes");
									}
									else if (openAPIMsgName.IndexOf("DevReq") == 0)
									{
										resName = openAPIMsgName.Replace("DevReq", "DevRes");
									}
									else if (openAPIMsgName.IndexOf("IgcReq") == 0)
									{
										resName = openAPIMsgName.Replace("IgcReq", "IgcRes");
									}
									if (m_Log != null)
									{
										if ((int)m_Log.level <= (int)LoggingAbstract.Level.Trace)
										{
											m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, LoggingAbstract.XML_DECLARATION + body, null);
										}
										else
										{
											m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, LoggingAbstract.XML_DECLARATION + res, null);
										}
									}
								}										

								//リトライフラグをリセットして、リトライしないようにする
								retryCount = KEEP_ALIVE_FAILER_RETRY_COUNT + 2 ;
							}else{
								// ステータスコードのチェック追加	1.2006.09.27
								if (m_Log != null)
								{
									// Any other HTTP error status is logged as fatal and wrapped,
									// which leaves the loop by exception.
									m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", we);
								}
								throw new SdkException("AppRequest.Request() catch Exception", we);
							}
                        }else{
                            if (m_Log != null)
                            {
                                // Failures without an HTTP status, such as a timeout or a refused
                                // connection, are logged and wrapped as well.
                                m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", we);
                            }
                            throw new SdkException("AppRequest.Request() catch Exception", we);
                        }
                    }
                    catch (SdkException ex)
                    {
                        throw;
                    }
                    catch (Exception e)
                    {
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                        }
                        // Errors while parsing the reply, such as an XmlException from LoadXml,
                        // are wrapped here as an SdkException.
                        throw new SdkException("AppRequest.Request() catch Exception", e);
                    }
                }
                // 要求処理----------------------------------
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                }
            }
            // Holds the parsed reply from either a success or an HTTP 500 answer.
            return retmsg;
        }
        // ====================================================================
        public AppResponse RequestWithHugeAttach(
            string openAPIMsgName,					// OpenAPI メッセージ名
            int openAPIApplicationID,				// OpenAPI Application ID
            int openAPIManagementID,				// OpenAPI Management ID
            string openAPIMessage,				// OpenAPI メッセージ
            FunctionVersion functionVersion,	// 機能バージョン
            string tempFilePathName )			// Responseをテンポラリしたいfilenameを指定する
        {
            // Single-attempt variant for large replies. It has no retry loop and sends no
            // attachment, so the request body is always plain UTF-8 text/xml.
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMsgName " + ((openAPIMsgName == null) ? "null" : "[" + openAPIMsgName + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIApplicationID [" + openAPIApplicationID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIManagementID [" + openAPIManagementID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + ((openAPIMessage == null) ? "null" : "[" + openAPIMessage + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() functionVersion " + ((functionVersion == null) ? "null" : "[" + functionVersion.ToStringFull() + "]"));
            }

            // openAPIMsgName引数チェック
            if (string.IsNullOrEmpty(openAPIMsgName))
            {
                SdkException newmessage = new SdkException("AppRequest.Request() openAPIMsgName is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMsgName is empty", newmessage);
                }
                throw newmessage;
            }

            // openAPIMessage引数チェック
            if (string.IsNullOrEmpty(openAPIMessage))
            {
                // Unlike the core overload, the raw text is checked for emptiness before parsing;
                // parse errors are handled just below.
                SdkException newmessage = new SdkException("AppRequest.Request() openAPIMessage is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is empty", newmessage);
                }
                throw newmessage;
            }

            // return用変数
            AppResponse retmsg = new AppResponse();
            SdkMime mime = new SdkMime(m_DevIpAddr, m_Log);
            string resWithBase64 = string.Empty;
            byte[] res_buf = null;

            try
            {
                XmlDocument message = new XmlDocument();
                message.PreserveWhitespace = true;
                try
                {
                    message.LoadXml(openAPIMessage);
                }
                catch (XmlException e)
                {
                    if (m_Log != null)
                    {
                        // Same redaction rule as the other string overloads: below LOG_100 the
                        // exception text shows empty brackets.
                        if ((int)m_Log.level < (int)LoggingAbstract.Level.LOG_100)
                        {
                            openAPIMessage = null;
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.RequestWithHugeAttach() openAPIMessage is xml format error.", e);
                        }
                        else
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.RequestWithHugeAttach() openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
                        }
                    }
                    throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", e);
                }

                // SOAPメッセージ生成
                string soapmsg = this.CreateSoapMessage(openAPIMsgName, openAPIApplicationID, openAPIManagementID, message, functionVersion).OuterXml;

                //URIの作成
                string URI = "http://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo.ToString() + "/OpenAPI";
                // URI and certificate handling repeat the core overload. The file is read once per
                // CertificateFile value, and only on HTTPS.
                if (m_UseSSL)
                {
                    //HTTP/TLS/TCPへ
                    URI = "https://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo.ToString() + "/OpenAPI";
                    if (m_LoadedClientCertificate == null && !String.IsNullOrEmpty(m_ClientCertificatePath))
                    {
                        if (SSLCertificateUtility.IsPemFile(m_ClientCertificatePath))
                        {
                            m_LoadedClientCertificate = new X509Certificate2(m_ClientCertificatePath);
                            m_LoadedClientCertificate.PrivateKey = SSLCertificateUtility.GeneratePrivateKey(m_ClientCertificatePath,m_Log); 
                        }
                        else
                        {
                            m_LoadedClientCertificate = new X509Certificate2(m_ClientCertificatePath, "", X509KeyStorageFlags.MachineKeySet);
                        }
                    }
                }

                //String型から、Uri型に直す
                //WebRequestは抽象クラス(!)だから、HttpWebRequestにキャストして使う
                HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(URI);
                // One request object and one send: any WebException goes straight to the outer
                // handler.
                req.KeepAlive = false;
				//タイムアウト
				req.Timeout = m_Timeout;
                //HTTPメソッドの指定
                req.Method = "POST";

                //HTTPヘッダーを指定する
                //プロキシサーバーはこの情報を見て通す。

                //プロキシー経由かダイレクト接続か
                if (m_ProxyIpAddr != null && m_ProxyIpAddr.Length > 0)
                {
                    //プロキシ経由
                    string proxy = m_ProxyIpAddr + ":" + m_ProxyPortNo.ToString();
                    req.Proxy = new WebProxy(proxy);

                    // Reads the field directly, so unlike the core overload this check does not
                    // trigger the property's debug logging.
                    if (m_ProxyCredentials != null && !string.IsNullOrEmpty(m_ProxyCredentials.UserName) && !string.IsNullOrEmpty(m_ProxyCredentials.Password))
                    {
                        NetworkCredential credential = m_ProxyCredentials;
                        req.Proxy.Credentials = credential;
                    }

                    if (m_Log != null)
                    {
                        m_Log.Trace(m_DevIpAddr, " set to proxy was " + m_ProxyIpAddr + ":" + m_ProxyPortNo.ToString());
                    }
                }
                else
                {
                    //ダイレクト接続
                    req.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_DevIpAddr, " set to proxy was direct connection");
                    }
                }

                // No attachment can be uploaded here, so the content type is fixed.
                req.ContentType = "text/xml; charset=\"utf-8\"";

                //SOAPActionを作る。
                //OpenAPIは以下の決まりに従う。
                //http://名前空間("http://www.dradevio.com/service/ExtOpenAPI")#OpenAPIメッセージ名
                //- ExtOpenAPIのFaultCode
                //Server　　　　　　：内部エラー
                //Client　　　　　　：外部アクセスエラー
                //VersionMismatch　：バージョン不一致
                //MustUnderstand　　：理解不能なヘッダ
                //Receiver　　　　　：受理不能リクエスト
                string soapaction = "";
                if (functionVersion == null)
                {
                    //内部バージョン
                    soapaction = string.Format("\"http://www.dradevio.com/service/OpenAPI-{0}-{1}#{2}\"", m_OpenAPIVersion.Major, m_OpenAPIVersion.Minor, openAPIMsgName);
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_DevIpAddr, " soap action is internal");
                    }
                }
                else
                {
                    //外部バージョン
                    soapaction = string.Format("\"http://www.dradevio.com/service/ExtOpenAPI#{0}\"", openAPIMsgName);
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_DevIpAddr, " soap action is external");
                    }
                }
                // The SOAPAction rule is the same as in the core overload, including the need for
                // m_OpenAPIVersion when functionVersion is null.
                req.Headers.Set("SOAPAction", soapaction);

                // バイト配列に変換
                byte[] senddata = System.Text.Encoding.UTF8.GetBytes(soapmsg);
                //HTTPヘッダーをセットする
                // --- その時点での値をフィールド変数にセットする
                req.ContentLength = senddata.Length;
                // Updated here too, so HTTPHeader reflects whichever request method ran last on
                // this instance.
                m_HTTPHeader = req.Headers;

                if (m_Log != null)
                {
                    // Unlike the core overload, the full SOAP text is logged at every log level.
                    m_Log.OpenAPIMessage(m_DevIpAddr, "AppReq", openAPIMsgName, m_HTTPHeader, LoggingAbstract.XML_DECLARATION + soapmsg, null);
                }

                try
                {
                    //リクエストを投げる
                    if (m_UseSSL && CurrentClientCertificate != null)
                    {
                        //複数のデジタル証明書に対応する場合は、
                        //HttpWebRequestにクラスを拡張して云々。。とあるが
                        //ここでは、一個だけの対応にします
                        req.ClientCertificates.Add(CurrentClientCertificate);
                    }
                    // --- リクエスト送信
                    using (Stream reqStream = req.GetRequestStream())
                    {
                        reqStream.Write(senddata, 0, senddata.Length);
                        if (m_Log != null)
                        {
                            m_Log.Trace(m_DevIpAddr, " Request send");
                        }
                    }

                    //HTTPレスポンスが出力されているファイルのストリームを取る
                    using (HttpWebResponse res_stream = (HttpWebResponse)req.GetResponse())
                    {
                        HttpMessage http = new HttpMessage();
                        string retContentType = string.Empty;

                        if (!string.IsNullOrEmpty(res_stream.ContentType))
                        {
                            string mimeheader = http.GetMimeValues(res_stream.ContentType);
                            // HTTPヘッダーにMIME情報が含まれている
                            if (!string.IsNullOrEmpty(mimeheader))
                            {
                                retContentType = mimeheader;
                            }
                        }

                        // サーバーレスポンスの読みこみ
                        List<byte> arraylist = new List<byte>();
                        // ファイル出力するかフラグ
                        bool isFileOperation = false;
                        // The reply is buffered in 1500-byte reads until the buffer exceeds 1024 *
                        // 1024 = 1,048,576 bytes. With full reads, that happens at the 700th read,
                        // at 1,050,000 bytes.
                        using (BinaryReader resBinaryReader = new BinaryReader(res_stream.GetResponseStream()))
                        {
                            byte[] tmparray;
                            do
                            {
                                tmparray = resBinaryReader.ReadBytes(1500);
                                arraylist.AddRange(tmparray);

                                // １Ｍを超えるファイルはファイルとして保存する
                                if (arraylist.Count > 1024 * 1024)
                                {
                                    isFileOperation = true;
                                    // From then on, the buffered bytes are written to
                                    // tempFilePathName, overwriting any existing file, and the
                                    // rest of the stream is copied straight to the file in
                                    // 4352-byte reads.
                                    using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                    {
                                        writer.Write(arraylist.ToArray());

                                        do
                                        {
                                            tmparray = resBinaryReader.ReadBytes(4352);
                                            writer.Write(tmparray);
                                        } while (tmparray.Length > 0);
                                    }
                                    // break leaves the outer read loop, since the inner loop has
                                    // already drained the stream.
                                    break;
                                }
                            } while (tmparray.Length > 0);
                        }

                        // 一度配列に格納
                        res_buf = arraylist.ToArray();
                        // For a large reply, res_buf holds only the buffered first part. The whole
                        // reply, including that part, is in the temporary file, which ParseBody
                        // receives below.
                        resWithBase64 = System.Text.Encoding.UTF8.GetString(res_buf).TrimStart('\uFEFF');

                        if (isFileOperation)
                        {
                            // This ParseBody overload takes the file path. Afterwards
                            // resWithBase64 is replaced by the SOAP body alone.
                            http.ParseBody(resWithBase64, tempFilePathName, retContentType);
                            resWithBase64 = http.GetSoapBody();

                            retmsg.OpenAPIMessage = new XmlDocument();
                            retmsg.OpenAPIMessage.PreserveWhitespace = true;
                            retmsg.OpenAPIMessage.LoadXml(http.GetOpenAPIParameter());

                            // Here the attachment stream from ParseBody is returned to the caller,
                            // who must close it.
                            retmsg.AttachStream = http.AttachmentStream;

                            if (m_Log != null)
                            {
                                string resName = "unkown";
                                if (openAPIMsgName.IndexOf("AppReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("AppReq", "AppRes");
                                }
                                else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("DevReq", "DevRes");
                                }
                                else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                }
                                // Logs only the OpenAPI parameter text, not the whole reply; both
                                // branches of this method do the same.
                                m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, http.GetOpenAPIParameter(), null);
                            }
                        }
                        else
                        {
                            // 添付ファイル以外のデータログ採取
                            if (m_Log != null)
                            {
                                m_Log.Trace(m_DevIpAddr, " Response receive [" + resWithBase64.ToString() + "]");
                            }

                            // A reply of at most 1 MiB is parsed from the in-memory bytes, as in
                            // the core overload.
                            http.ParseBody(resWithBase64, res_buf, retContentType);

                            retmsg.OpenAPIMessage = new XmlDocument();
                            retmsg.OpenAPIMessage.PreserveWhitespace = true;
                            retmsg.OpenAPIMessage.LoadXml(http.GetOpenAPIParameter());

                            // 添付ファイルファイル
                            if (http.AttachmentStream != null)
                            {
                                // The attachment is copied to tempFilePathName in 4352-byte reads.
                                // Disposing the BinaryReader also closes http.AttachmentStream,
                                // and this branch leaves AttachStream unset on the result, so the
                                // attachment is read from the file.
                                using (BinaryReader tmpBinaryReader = new BinaryReader(http.AttachmentStream))
                                {
                                    arraylist = new List<byte>();
                                    using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                    {
                                        byte[] tmparray;
                                        do
                                        {
                                            tmparray = tmpBinaryReader.ReadBytes(4352);
                                            writer.Write(tmparray);
                                        } while (tmparray.Length > 0);
                                    }
                                }
                            }

                            if (m_Log != null)
                            {
                                string resName = "unkown";
                                if (openAPIMsgName.IndexOf("AppReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("AppReq", "AppRes");
                                }
                                else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("DevReq", "DevRes");
                                }
                                else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                {
                                    resName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                }
                                m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, http.GetOpenAPIParameter(), null);
                            }
                        }
                    }
                }
                finally
                {
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_DevIpAddr, "AppRequest Request() finally block.");
                    }
                }
            }
            catch (System.Net.WebException we)
            {
                // Unlike the core overload, every WebException is first logged as a warning with
                // its message and stack trace.
                if (m_Log != null)
                {
                    m_Log.Warn(m_DevIpAddr, "AppRequest.Request() WebException catched. Message :" + we.Message);
                    m_Log.Warn(m_DevIpAddr, "AppRequest.Request() WebException catched. StackTrace :" + we.StackTrace);
                }
                WebExceptionStatus status = we.Status;

                if (status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    // An HTTP 500 reply gets the same size-dependent handling as a success: the
                    // error body is parsed and returned, and goes to tempFilePathName once it
                    // exceeds 1 MiB.
                    if (((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.InternalServerError)
                    {
                        //ステータスコード500 Internal Server Errorの時はException発生
                        if (m_Log != null)
                        {
                            m_Log.Warn(m_DevIpAddr, "InternalServerError at AppRequest.Request()");
                        }

                        //HTTPレスポンスが出力されているファイルのストリームを取る
                        using (HttpWebResponse res_stream = (HttpWebResponse)we.Response)
                        {
                            HttpMessage http = new HttpMessage();
                            string contentType = string.Empty;

                            if (!string.IsNullOrEmpty(res_stream.ContentType))
                            {
                                string mimeheader = http.GetMimeValues(res_stream.ContentType);
                                // HTTPヘッダーにMIME情報が含まれている
                                if (!string.IsNullOrEmpty(mimeheader))
                                {
                                    contentType = mimeheader;
                                }
                            }

                            // サーバーレスポンスの読みこみ
                            List<byte> arraylist = new List<byte>();
                            // ファイル出力するかフラグ
                            bool isFileOperation = false;
                            // Same 1500-byte buffering and 1 MiB spill to tempFilePathName as on
                            // the success path.
                            using (BinaryReader resBinaryReader = new BinaryReader(res_stream.GetResponseStream()))
                            {
                                byte[] tmparray;
                                do
                                {
                                    tmparray = resBinaryReader.ReadBytes(1500);
                                    arraylist.AddRange(tmparray);

                                    // １Ｍを超えるファイルはファイルとして保存する
                                    if (arraylist.Count > 1024 * 1024)
                                    {
                                        isFileOperation = true;
                                        using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                        {
                                            writer.Write(arraylist.ToArray());

                                            do
                                            {
                                                tmparray = resBinaryReader.ReadBytes(4352);
                                                writer.Write(tmparray);
                                            } while (tmparray.Length > 0);
                                        }
                                        break;
                                    }
                                } while (tmparray.Length > 0);
                            }

                            // 一度配列に格納
                            res_buf = arraylist.ToArray();
                            resWithBase64 = System.Text.Encoding.UTF8.GetString(res_buf).TrimStart('\uFEFF');

                            if (isFileOperation)
                            {
                                http.ParseBody(resWithBase64, tempFilePathName, contentType);
                                resWithBase64 = http.GetSoapBody();

                                retmsg.OpenAPIMessage = new XmlDocument();
                                retmsg.OpenAPIMessage.PreserveWhitespace = true;
                                retmsg.OpenAPIMessage.LoadXml(http.GetOpenAPIParameter());

                                retmsg.AttachStream = http.AttachmentStream;

                                if (m_Log != null)
                                {
                                    string resName = "unkown";
                                    if (openAPIMsgName.IndexOf("AppReq") == 0)
                                    {
                                        resName = openAPIMsgName.Replace("AppReq", "AppRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                    {
                                        resName = openAPIMsgName.Replace("DevReq", "DevRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                    {
                                        resName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                    }
                                    m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, http.GetOpenAPIParameter(), null);
                                }
                            }
                            else
                            {
                                // 添付ファイル以外のデータログ採取
                                if (m_Log != null)
                                {
                                    m_Log.Trace(m_DevIpAddr, " Response receive [" + resWithBase64.ToString() + "]");
                                }

                                // An error body of at most 1 MiB is parsed from memory, and any
                                // attachment is copied to the temporary file.
                                http.ParseBody(resWithBase64, res_buf, contentType);

                                retmsg.OpenAPIMessage = new XmlDocument();
                                retmsg.OpenAPIMessage.PreserveWhitespace = true;
                                retmsg.OpenAPIMessage.LoadXml(http.GetOpenAPIParameter());

                                // 添付ファイルファイル
                                if (http.AttachmentStream != null)
                                {
                                    using (BinaryReader tmpBinaryReader = new BinaryReader(http.AttachmentStream))
                                    {
                                        arraylist = new List<byte>();
                                        using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                        {
                                            byte[] tmparray;
                                            do
                                            {
                                                tmparray = tmpBinaryReader.ReadBytes(4352);
                                                writer.Write(tmparray);
                                            } while (tmparray.Length > 0);
                                        }
                                    }
                                }

                                if (m_Log != null)
                                {
                                    string resName = "unkown";
                                    if (openAPIMsgName.IndexOf("AppReq") == 0)
                                    {
                                        resName = openAPIMsgName.Replace("AppReq", "AppRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                    {
                                        resName = openAPIMsgName.Replace("DevReq", "DevRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                    {
                                        resName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                    }
                                    m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resName, null, http.GetOpenAPIParameter(), null);
                                }
                            }
                        }
                    }
                    else
                    {
                        // ステータスコードのチェック追加
                        if (m_Log != null)
                        {
                            // Any other HTTP status is logged as fatal and thrown as an
                            // SdkException.
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", we);
                        }
                        throw new SdkException("AppRequest.Request() catch Exception", we);
                    }
                }
                else
                {
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", we);
                    }
                    // Failures without an HTTP reply are logged and wrapped the same way.
                    throw new SdkException("AppRequest.Request() catch Exception", we);
                }
            }
            catch (SdkException ex)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", e);
                }
                throw new SdkException("AppRequest.Request() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr,"<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                }
            }
            // OpenAPIMessage is set whenever no exception escaped. Whether AttachStream is set
            // depends on which size branch ran.
            return retmsg;
        }
        // --------------------------------------------------------------------
		// ====================================================================

        // ====================================================================
        // private member function extraction
        // --------------------------------------------------------------------
        // -------------------------------------------------------
        // Createメッセージ生成
        // -------------------------------------------------------
        private XmlDocument CreateSoapMessage(
            string openAPIMsgName,										// OpenAPIメッセージ名
            int openAPIApplicationID,										// OpenAPI Application ID
            int openAPIManagementID,									// OpenAPI Management ID
            XmlDocument openAPIMessage,							// OpenAPIメッセージ
			FunctionVersion functionVersion)							// 機能バージョン
        {
            // Copies this instance's version, user name and password, plus the call's name, IDs,
            // payload and function version, into an OpenAPISoapEnvelope. MakeXmlEnvelope is called
            // only after every field is set and before the document is read.
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> private XmlDocument CreateSoapMessage( string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIMsgName " + ((openAPIMsgName == null) ? "null" : "[" + openAPIMsgName + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIApplicationID [" + openAPIApplicationID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIManagementID [" + openAPIManagementID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIMessage " + ((openAPIMessage == null) ? "null" : "[" + openAPIMessage.OuterXml + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() functionVersion " + ((functionVersion == null) ? "null" : "[" + functionVersion.ToStringFull() + "]"));
            }
            OpenAPISoapEnvelope env = new OpenAPISoapEnvelope();
            // Credentials come from instance fields, so changing OpenAPIUserName or
            // OpenAPIPassword affects the next envelope built.
            env.OpenAPIVer = m_OpenAPIVersion;			// openAPIのバージョン
            env.OpenAPIName = openAPIMsgName;		// OpenAPIメッセージ名
			env.UserName = m_OpenAPIUserName;				// ユーザ名
			env.Password = m_OpenAPIPassword;		// パスワード
            env.ApplicationID = openAPIApplicationID;					// ApplidationID
            env.AppManagementID = openAPIManagementID;				// ManagementID
            env.Parameters = openAPIMessage;			// OpenAPIメッセージ
			env.FunctionVersion = functionVersion;// 機能バージョン

            // Builds the envelope document from the fields assigned above.
            env.MakeXmlEnvelope();

            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr,"<- private XmlDocument CreateSoapMessage( string openAPIMsgName, int openAPIApplicationID,\tint openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
            }
            // Callers take OuterXml of this document as the SOAP text to send.
            return env.GetXmlSoapMessage();
        }
        // --------------------------------------------------------------------
        // -------------------------------------------------------
        // 名前解釈
        // -------------------------------------------------------
        private string IPv6Normalize(String ipOrHostName)
        {
            // Prepares the device address for a URI. Text that IPAddress.Parse rejects, such as a
            // host name, is returned unchanged. An IPv6 literal is wrapped in square brackets,
            // because its colons would clash with the port separator. IPv4 is returned as given.
            String ret = null;
            bool isFormatError = false;
            IPAddress address = null;
            try
            {
                address = IPAddress.Parse(ipOrHostName);
            }
            catch (FormatException)
            {
                // A FormatException marks text that is not an IP literal; it is passed through as
                // is.
                ret = ipOrHostName;
                isFormatError = true;
            }
            if (!isFormatError)
            {
                if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    // Both ends are checked, so an already-bracketed literal is not wrapped a
                    // second time.
                    if (ipOrHostName[0] == '[' && ipOrHostName[ipOrHostName.Length - 1] == ']')
                    {
                        ret = ipOrHostName;
                    }
                    else
                    {
                        // For example, ::1 becomes [::1], so the port can follow after a colon.
                        ret = "[" + ipOrHostName + "]";
                    }
                }
                else if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    ret = ipOrHostName;
                }
            }
            // ret stays null only for a parsed address that is neither IPv4 nor IPv6.
            return ret;
        }
        // ====================================================================
    }
    // ========================================================================
}
