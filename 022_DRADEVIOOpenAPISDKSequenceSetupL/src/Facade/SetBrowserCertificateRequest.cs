using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Request class of the request for setting Browser certificates.
    /// </summary>
    public class SetBrowserCertificateRequest : SetupAppRequest
    {
        /// <summary>
        /// The certificate type defaults to RootCertificate and the password to an empty string.
        /// </summary>
        private CertificateType m_CertificateType;
        private string m_Password;
        private SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate m_BaseObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public SetBrowserCertificateRequest()
        {
            this.m_CertificateType = CertificateType.RootCertificate;
            this.m_Password = string.Empty;
            this.m_MessageName = "AppReqExtSetBrowserCertificate";
        }

        /// <summary>
        /// This request is sent to the target image forming device and setting certificates.
        /// </summary>
        /// <param name="address">Target device URL</param>
        /// <param name="adminPassword">Administrator password for authentication</param>
        /// <param name="fileStream">fileStream</param>
        /// <returns>Setting result. 
        /// 0 ……OK
        /// 1 ……Requirement not meeting
        /// 2 ……Unsupported
        /// 3 ……File does not exist</returns>
        public long Send(string address, string adminPassword, System.IO.Stream fileStream)
        {
            // Clears any NACK state left by an earlier call.
            m_NackError = null;
            m_HasNackError = false;

            // Only SetupCardAuth applications may send this message.
            if (this.ClientProtocol.FunctionVersion.ApplicationType !=
                ApplicationType.SetupCardAuth)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // sets communication protocol information
            // in the SetupClient class
            setupClient.SetClientProtocol(
                this.ClientProtocol);
            // On a NACK this returns 0, the same value as OK, so callers must check HasNackError
            // to tell the two apart.
            try
            {
                // Get object (not including image data) returned
                long result =
                    setupClient
                        .SetBrowserCertificate(this, adminPassword, fileStream);

                return result;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                // If the NACK message is acquired
                this.m_NackError = nackException;
                // Stores the response error information
                this.m_HasNackError = true;
                // Inform it when continued by considering it as no error
                return 0;
            }
        }

        /// <summary>
        /// This request is sent to the target image forming device and setting certificates.
        /// </summary>
        /// <param name="address">Target device URL</param>
        /// <param name="adminPassword">Administrator password for authentication</param>
        /// <param name="fileStream">fileStream</param>
        /// <param name="trustedPrivateCertificate">TrustedPrivateCertificate</param>
        /// <returns>Setting result. 
        /// 0 ……OK
        /// 1 ……Requirement not meeting
        /// 2 ……Unsupported
        /// 3 ……File does not exist</returns>
        public long Send(string address, string adminPassword, System.IO.Stream fileStream, bool trustedPrivateCertificate)
        {
            // Clears any NACK state left by an earlier call.
            m_NackError = null;
            m_HasNackError = false;

            if (this.ClientProtocol.FunctionVersion.ApplicationType !=
                ApplicationType.SetupCardAuth)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // sets communication protocol information
            // in the SetupClient class
            setupClient.SetClientProtocol(
                this.ClientProtocol);
            // On a NACK this returns 0, the same value as OK; check HasNackError to distinguish
            // them.
            try
            {
                // Get object (not including image data) returned
                long result =
                    setupClient
                        .SetBrowserCertificate(this, adminPassword, fileStream, trustedPrivateCertificate);

                return result;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                // If the NACK message is acquired
                this.m_NackError = nackException;
                // Stores the response error information
                this.m_HasNackError = true;
                // Inform it when continued by considering it as no error
                return 0;
            }
        }

        /// <summary>
        /// Retrieves the certificates held in the specified Windows certificate store.
        /// </summary>
        /// <param name="storeName">Store name</param>
        /// <param name="storeLocation">store location</param>
        /// <returns>A X509CertificatesList</returns>
        public X509Certificate2[] GetWindowsCertificatesList(
            StoreName storeName,
            StoreLocation storeLocation)
        {
            // Remains null if opening the store or listing its certificates throws a
            // CryptographicException.
            X509Certificate2[] certificates = null;

            try
            {
                X509Store store = new X509Store(
                    storeName,
                    storeLocation);

                store.Open(OpenFlags.ReadOnly);

                // Convert the certifications into an array, and then return it
                int index = 0;
                // The array is sized from the collection count and filled in enumeration order.
                certificates = new X509Certificate2[store.Certificates.Count];

                foreach (X509Certificate2 certificate in store.Certificates)
                {
                    certificates[index] = certificate;

                    index++;
                }
            }

            catch (System.Security.Cryptography.CryptographicException)
            {
                // Exceptions are thrown when one or more of the CAPI key containers are inaccessible.
                // In that case, retrieve as much information as we can.
            }
            return certificates;
        }

        /// <summary>
        /// convert the request class to library class.
        /// </summary>
        /// <returns>library class.</returns>
        public IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate ToReqSetBrowserCertificate()
        {
            IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate libObj = new IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate();
            // The enum's numeric value is sent as text; Parse reverses it with int.Parse.
            libObj.CertificateType = ((int)this.m_CertificateType).ToString();
            // The file name is fixed and ignores any name the caller might have.
            libObj.FileName = "BrowserCertificate";
            libObj.Password = this.m_Password;
            return libObj;
        }
        /// <summary>
        /// convert the library class to request class.
        /// </summary>
        /// <param name="source">the library class.</param>
        public void Parse(SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate source)
        {
            // Throws ArgumentNullException when the argument is null.
            if (source == null)
            {
                // When the argument is an invalid value, the exception is thrown.
                throw new ArgumentNullException("source");
            }
            if (source.CertificateType != null)
            {
                this.m_CertificateType = (CertificateType)int.Parse(source.CertificateType);
            }
            // For WindowMessageCertificate the incoming password is ignored, and the current
            // password is kept.
            if (this.m_CertificateType != CertificateType.WindowMessageCertificate)
            {
                if (source.Password != null)
                {
                    this.m_Password = source.Password;
                }
            }
        }

        /// <summary>
        /// Accessor to m_Password.
        /// </summary>
        public string Password
        {
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }
        /// <summary>
        /// Accessor to m_CertificateType.
        /// </summary>
        public CertificateType CertificateType
        {
            get { return this.m_CertificateType; }
            set { this.m_CertificateType = value; }
        }
        /// <summary>
        /// Accessor to m_BaseObject.
        /// </summary>
        public IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
