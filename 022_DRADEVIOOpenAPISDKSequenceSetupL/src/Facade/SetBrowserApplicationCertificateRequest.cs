/*
 * Request that registers a certificate file for another application developer on a device,
 * identified by application number and ID and protected by a password. Send clears the NACK state,
 * requires an OpenAPI protocol, prepares the SetupClient for the address and sends this request
 * with the file stream, turning a NACK into false. ToReqSetBrowserApplicationCertificate and Parse
 * map the number, ID and password to and from the IF request. GetWindowsCertificatesList
 * separately reads the certificates from a Windows certificate store.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// オブジェクトに他のアプリケーション開発者用の証明書ファイルを登録するメッセージを送信する要求情報を保持するクラスを提供します。
    /// </summary>
    public class SetBrowserApplicationCertificateRequest : SetupAppRequest
    {
        /// <summary>
        /// SetBrowserApplicationCertificateRequest クラスの新しいインスタンスを初期化します。
        /// </summary>
        public SetBrowserApplicationCertificateRequest()
            :
            base()
        {
            // ID and password start empty rather than null; ApplicationNo starts at 0.
            m_ApplicationID = string.Empty;
            m_Password = string.Empty;
            m_MessageName = "AppReqExtSetBrowserApplicationCertificate";
        }

        #region プロパティ宣言
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private string m_Password;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate m_BaseObject;
        #endregion

        /// <summary>
        /// オブジェクトに他のアプリケーション開発者用の証明書ファイルを登録するメッセージを送信します。
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <param name="fileStream">証明書ファイルのストリーム</param>
        /// <returns>送信に成功した場合はTrue、NACK応答の場合はFalseが返却されます。</returns>
        public bool Send(string address, string adminPassword, Stream fileStream)
        {
            // Reset so that a NACK from an earlier send is not reported for this one.
            m_NackError = null;
            m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.OpenAPI)
            {
                throw new System.InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient tc = SetupClientManager.GetSetupClient(address);
            tc.SetClientProtocol(ClientProtocol);
            try
            {
                // The file stream is passed through as is; this method does not dispose it.
                tc.SetBrowserApplicationCertificate(this, adminPassword, fileStream);
                return true;
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                // The NACK details are stored and the call reports false; other exceptions
                // propagate.
                m_NackError = (CommonLibrary.Facade.NackError)e;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// 指定のストア名および保管場所の証書の一覧を取得を取得します。
        /// </summary>
        /// <param name="storeName">証明書のストア名</param>
        /// <param name="storeLocation">証明書の保管場所</param>
        /// <returns>証明書の一覧</returns>
        public X509Certificate2[] GetWindowsCertificatesList(StoreName storeName, StoreLocation storeLocation)
        {
            // Stays null if opening the store throws, and the catch below then returns null.
            X509Certificate2[] certs = null;
            try
            {
                X509Store store = new X509Store(storeName, storeLocation);
                // Opened read-only; the method only lists the certificates.
                store.Open(OpenFlags.ReadOnly);
                int i = 0;
                // The array is sized from the store's count and filled in enumeration order; for
                // example three certificates fill indices 0 to 2.
                certs = new X509Certificate2[store.Certificates.Count];
                foreach (X509Certificate2 cert in store.Certificates)
                {
                    certs[i] = cert;
                    i++;
                }
                return certs;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // A CryptographicException yields null if it is raised before the array exists. If
                // it is raised later, the array is returned with the entries after the failing
                // point still null. Other exception types propagate.
                return certs;
            }
        }

        /// <summary>
        /// オブジェクトに他のアプリケーション開発者用の証明書ファイルを登録する要求情報を取得します。
        /// </summary>
        /// <returns>生成されたオブジェクトに他のアプリケーション開発者用の証明書ファイルを登録する要求情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSetBrowserApplicationCertificate()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
            req.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ApplicationRegistration();
            req.ApplicationRegistration.ID = m_ApplicationID;
            // A fresh IF request is built from the properties, not from BaseObject; for example
            // ApplicationNo 5 gives No "5".
            req.ApplicationRegistration.No = m_ApplicationNo.ToString();
            // The file name is fixed, whatever the name of the uploaded file.
            req.FileName = "BrowserCertificate";
            req.Password = m_Password;
            return req;
        }

        /// <summary>
        /// IF要求情報からプロパティへのマッピングを行います。
        /// </summary>
        /// <param name="source">IF要求情報</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.ApplicationRegistration != null)
            {
                // If the registration is present but its ID is null, ApplicationID becomes null.
                // No and Password, by contrast, keep their current values when null, and a
                // non-numeric No makes int.Parse throw.
                m_ApplicationID = source.ApplicationRegistration.ID;
                if (source.ApplicationRegistration.No != null)
                {
                    m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
            }
            if (source.Password != null)
            {
                m_Password = source.Password;
            }
        }

        /// <summary>
        /// アプリケーションのNo.（1～32）を取得または設定します。
        /// </summary>
        public int ApplicationNo
        {
            get
            {
                return this.m_ApplicationNo;
            }
            set
            {
                this.m_ApplicationNo = value;
            }
        }

        /// <summary>
        /// アプリケーションのIDを取得または設定します。プロパティ値は8文字の文字列です。
        /// </summary>
        public string ApplicationID
        {
            get
            {
                return this.m_ApplicationID;
            }
            set
            {
                this.m_ApplicationID = value;
            }
        }

        /// <summary>
        /// 証明書ファイルのパスワードを取得または設定します。 プロパティ値は20文字以内の文字列です。
        /// </summary>
        public string Password
        {
            get
            {
                return this.m_Password;
            }
            set
            {
                this.m_Password = value;
            }
        }

        /// <summary>
        /// IF証明書ファイル登録要求情報を取得または設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate BaseObject
        {
            get
            {
                return this.m_BaseObject;
            }
            set
            {
                this.m_BaseObject = value;
            }
        }
    }
}
