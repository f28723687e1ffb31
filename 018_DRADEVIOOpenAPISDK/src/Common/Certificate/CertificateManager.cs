using System;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Threading;
using System.Net;

namespace DRADEVIO.OpenAPISDK.Common.Certificate
{
    /// <summary>
    /// CertificateManagerAbstract class.
    /// </summary>
    public abstract class CertificateManagerAbstract
    {
        #region フィールド・プロパティ

        /// <summary>
        /// synchronize Object.
        /// </summary>
        private static object m_SyncObject = new object();

        /// <summary>
        /// Certificate received from the server.
        /// </summary>
        protected static X509Certificate m_Certificate;

        /// <summary>
        /// Certificate held by this instance.
        /// </summary>
        protected X509Certificate m_MyCertificate;
        /// <summary>
        /// Get
        /// </summary>
        public X509Certificate Certificate
        {
            get { return m_MyCertificate; }
        }

        /// <summary>
        /// 認証登録
        /// </summary>
        public abstract void SetCertificate();
        #endregion

        /* ============================================================ CONSTRUCTOR ============================================================ */

        /// <summary>
        /// CertificateManagerAbstract class constructor.
        /// </summary>
        public CertificateManagerAbstract()
        {
        }

        /* ==================================================================== METHOD =================================================== */
        #region

        /// <summary>
        /// Lock
        /// </summary>
        public void Lock()
        {
            // Must be paired with Unlock on the same thread. The lock object is static, so it is
            // shared by all instances.
            Monitor.Enter(m_SyncObject);
        }

        /// <summary>
        /// Unlock
        /// </summary>
        public void Unlock()
        {
            // Monitor.Exit throws if the calling thread does not hold the lock.
            Monitor.Exit(m_SyncObject);
        }

        #endregion END METHOD
    }

    /// <summary>
    /// CertificateManager class.
    /// </summary>
    public class CertificateManager : CertificateManagerAbstract
    {
        /// <summary>
        /// CertificateManager class constructor.
        /// </summary>
        public CertificateManager()
        {
            // This replaces the process-wide validation callback, which affects every HTTPS
            // request made through ServicePointManager.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(RemoteCertificateValidationCallback);
        }

        /// <summary>
        /// Set Certificate to current ssl with https communication.
        /// </summary>
        public override void SetCertificate()
        {
            // m_Certificate is static, so this copies whatever certificate was seen most recently
            // by any connection. If none has been seen yet, m_MyCertificate is left unchanged.
            if (m_Certificate != null)
            {
                m_MyCertificate = new X509Certificate2(m_Certificate);
            }
        }

        /// <summary>
        /// Store the server certificate into member and accept it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Runs on each validation and overwrites the shared static field, so only the latest
            // server's certificate is kept.
            m_Certificate = new X509Certificate2(certificate);
            return true;
        }
    }
}
