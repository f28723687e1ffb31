/*
 * Requests the list of browser certificates of one type from a device and turns the response into
 * a BrowserCertificateCollection. The constructor sets the type to RootCertificate by default.
 * ToReqGetBrowserCertificateList writes that type into the request, and ToBrowserCertificateList
 * converts a response. Both Send overloads check the protocol's application type, hand this object
 * to a SetupClient, and return null after a nack.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetBrowserCertificateInfosRequest : SetupAppRequest
    {
        #region Fields
        private CertificateType m_CertificateType;

        private ReqGetBrowserCertificateList m_BaseObject;
        #endregion
        #region Constructors and Destructor
        public GetBrowserCertificateInfosRequest()
        {
            m_CertificateType = CertificateType.RootCertificate;

            m_MessageName = "AppReqExtGetBrowserCertificateList";
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns the client's collection, or null when the device answers with a nack, which is
        /// stored in the inherited nack fields. A protocol application type other than
        /// AuthenticationApp throws InvalidOperationException.
        /// </summary>
        public BrowserCertificateCollection Send(string address, string adminPassword)
        {
            m_NackError = null;
            m_HasNackError = false;

            if ((ApplicationType)ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.AuthenticationApp)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);

            try
            {
                return client.GetBrowserCertificateList(this, adminPassword);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
            }
            return null;
        }

        /// <summary>
        /// Same steps as the two-argument Send, but passes trustedPrivateCertificate on to the
        /// client call.
        /// </summary>
        public BrowserCertificateCollection Send(string address, string adminPassword, bool trustedPrivateCertificate)
        {
            m_NackError = null;
            m_HasNackError = false;

            if ((ApplicationType)ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.AuthenticationApp)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);

            try
            {
                return client.GetBrowserCertificateList(this, adminPassword, trustedPrivateCertificate);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
            }
            return null;
        }

        /// <summary>
        /// Does not return null. A missing list, an ArraySize of "0" or a missing details array all
        /// give an empty collection. Otherwise one BrowserCertificate is built for each details
        /// entry, in array order. The loop uses the array's own length, not ArraySize.
        /// </summary>
        public BrowserCertificateCollection ToBrowserCertificateList(ResGetBrowserCertificateList source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            BrowserCertificateCollection browserCertificates = new BrowserCertificateCollection();

            if (source.BrowserCertificateDetailsList != null)
            {
                if (source.BrowserCertificateDetailsList.ArraySize != "0")
                {
                    if (source.BrowserCertificateDetailsList.BrowserCertificateDetails != null)
                    {
                        for (int loopCount = 0; loopCount < source.BrowserCertificateDetailsList.BrowserCertificateDetails.Length; loopCount++)
                        {
                            browserCertificates.Add(new BrowserCertificate(source.BrowserCertificateDetailsList.BrowserCertificateDetails[loopCount]));
                        }
                    }
                }
            }

            return browserCertificates;
        }

        public ReqGetBrowserCertificateList ToReqGetBrowserCertificateList()
        {
            ReqGetBrowserCertificateList reqGetBrowserCertificateList = new ReqGetBrowserCertificateList();
            // The certificate type is sent as its underlying integer value in text.
            reqGetBrowserCertificateList.CertificateType = ((int)this.m_CertificateType).ToString();
            return reqGetBrowserCertificateList;
        }
        #endregion

        #region Properties
        public CertificateType CertificateType
        {
            get { return this.m_CertificateType; }
            set { this.m_CertificateType = value; }
        }

        /// <summary>
        /// Gets or sets the ReqGetBrowserCertificateList object.
        /// </summary>
        public ReqGetBrowserCertificateList BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value;}
        }
        #endregion
    }
}
