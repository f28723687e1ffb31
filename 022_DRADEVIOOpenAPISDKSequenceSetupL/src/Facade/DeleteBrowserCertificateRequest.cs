using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Request class of the request for deleting Browser certificates.
    /// </summary>
    public class DeleteBrowserCertificateRequest : SetupAppRequest
    {
        private uint m_CertificateID;
        private SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate m_BaseObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteBrowserCertificateRequest()
        {
            // Sets the value of the base class property.
            this.m_MessageName = "AppReqExtDeleteBrowserCertificate";
        }
        /// <summary>
        /// This request is sent to the target image forming device and delete browser certificates.
        /// </summary>
        /// <param name="address">Target image forming device URL.</param>
        /// <param name="adminPassword">administrator password.</param>
        public bool Send(string address, string adminPassword)
        {
            // Clears any NACK state left by an earlier call.
            this.m_NackError = null;
            this.m_HasNackError = false;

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
            // Returns true only when the call completes without a NACK; on a NACK the error is
            // stored and false is returned.
            try
            {
                setupClient.DeleteBrowserCertificate(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                // If the NACK message is acquired
                this.m_NackError = nackException;
                // Stores the response error information
                this.m_HasNackError = true;
                // Inform it when continued by considering it as no error
                return false;
            }
        }
        /// <summary>
        /// convert the request class to library class.
        /// </summary>
        /// <returns>library class.</returns>
        public SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ToReqDeleteBrowserCertificate()
        {
            SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate libObj = new SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate();
            libObj.CertificateID = this.m_CertificateID.ToString();
            return libObj;
        }
        /// <summary>
        /// convert the library class to request class.
        /// </summary>
        /// <param name="source">the library class.</param>
        public void Parse(SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate source)
        {
            // Throws ArgumentNullException when the argument is null.
            if (source == null)
            {
                // When the argument is an invalid value, the exception is thrown.
                throw new ArgumentNullException("source");
            }
            if (source.CertificateID != null)
            {
                // uint.Parse throws on a negative, non-numeric or out-of-range ID; a missing ID
                // keeps the current value, which is 0 after construction.
                this.m_CertificateID = uint.Parse(source.CertificateID);
            }
            return;
        }
        
        /// <summary>
        /// Accessor to m_CertificateID.
        /// </summary>
        public uint CertificateID
        {
            get { return this.m_CertificateID; }
            set { this.m_CertificateID = value; }
        }
        /// <summary>
        /// Accessor to m_BaseObject.
        /// </summary>
        public SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }

    }
}
