/*
 * Carries a certificate password and the certificate's binary content as a Stream, together with a
 * StatusInfo for the registration. It is a plain holder whose fields are read and set through
 * properties.
 */
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ブラウザ証明書情報の登録クラス
    /// </summary>
    public class BrowserCertificateRegistrationItem
    {

        /// <summary>
        /// 証明書のパスワード
        /// </summary>
        private string m_Password;

        /// <summary>
        /// 証明書のバイナリ
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// ブラウザ証明書情報登録のステータス情報
        /// </summary>
        private StatusInfo m_CertificateRegistrationStatus;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserCertificateRegistrationItem()
        {
            // The status object is created here, so CertificateRegistrationStatus is non-null
            // right after construction. Password and FileStream start null.
            m_CertificateRegistrationStatus = new StatusInfo();
        }

        /// <summary>
        /// 証明書のパスワード
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        /// 証明書のバイナリ
        /// </summary>
        public Stream FileStream
        {
            get { return m_FileStream; }
            // Only the reference is kept. This class never opens, reads, rewinds or disposes the
            // stream.
            set { m_FileStream = value; }
        }

        /// <summary>
        /// ブラウザ証明書情報登録のステータス情報
        /// </summary>
        public StatusInfo CertificateRegistrationStatus
        {
            get { return m_CertificateRegistrationStatus; }
            set { m_CertificateRegistrationStatus = value; }
        }
    }
}
