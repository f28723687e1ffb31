/*
 * Sends a status-confirmation request to a device and converts the request to and from the
 * ReqConfirm interface object. The confirm type is fixed by the derived class's constructor. Send
 * picks a setup client from the protocol's application type, hands it this request, and turns a
 * NACK into a false result with the error kept on the instance. ToReqConfirm and Parse carry the
 * confirm type as the decimal text of its enum value.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Base class of devce status confirmation request.
    /// </summary>
    public abstract class ConfirmStatusRequest : SetupAppRequest
    {
        #region fields
        private ConfirmType m_ConfirmType;
        private IF.ReqConfirmNS.ReqConfirm m_BaseObject;
        #endregion

        #region Constructors
        internal ConfirmStatusRequest(ConfirmType confirmType)
        {
            // Sets the message name used for this request.
            this.m_MessageName = "AppReqExtConfirm";
            this.m_ConfirmType = confirmType;
        }
        #endregion

        #region Public methods
        /// <devdoc>
        /// <para>Sends a ConfirmStatusRequest to the specified device and receives
        /// a response.</para>
        /// </devdoc>
        public bool Send(string address)
        {
            // The NACK state is cleared first, so after a successful call HasNackError no longer
            // reflects an earlier failure.
            this.m_NackError = null;
            this.m_HasNackError = false;

            SetupClient client = null;

            // Only DSSetup obtains a client. Any other application type throws before anything is
            // sent.
            switch (this.ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.DSSetup:
                    client = SetupClientManager.GetSetupClient(address);
                    break;
                default:
                    throw new CommonLibrary.SDKLibraryInvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The client uses this request's protocol settings for the exchange that follows.
            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                // Only SDKLibraryNackException is turned into false. Any other exception from the
                // client reaches the caller unchanged.
                client.ConfirmStatus(this);
            }
            catch (CommonLibrary.SDKLibraryNackException ex)
            {
                this.m_NackError = ex;
                this.m_HasNackError = true;
                return false;
            }

            return true;
        }

        /// <devdoc>
        /// Creates ReqConfirm.
        /// </devdoc>
        public virtual IF.ReqConfirmNS.ReqConfirm ToReqConfirm()
        {
            IF.ReqConfirmNS.ReqConfirm obj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm();
            // The enum is written as its integer in decimal text, so a value of 3 would become the
            // string "3".
            obj.Item = ((int)m_ConfirmType).ToString();
            return obj;
        }

        /// <devdoc>
        /// Parses ReqConfirm.
        /// </devdoc>
        public virtual void Parse(IF.ReqConfirmNS.ReqConfirm source)
        {
            if (source == null) { throw new System.ArgumentNullException("source"); }
            if (source.Item != null)
            {
                // Text that is not a whole number makes int.Parse throw a FormatException. A null
                // Item leaves the current confirm type unchanged.
                this.m_ConfirmType = (ConfirmType)int.Parse(source.Item);
            }
        }
        #endregion

        #region Public properties
        /// <devdoc>
        /// Gets or sets basic data of device confirmation request.
        /// </devdoc>
        public IF.ReqConfirmNS.ReqConfirm BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
        #endregion
    }
}
