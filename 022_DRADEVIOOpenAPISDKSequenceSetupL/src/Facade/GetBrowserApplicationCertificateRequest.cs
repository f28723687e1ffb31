/*
 * Builds a request for a browser application certificate, sends it through a SetupClient that is
 * shared per address, and returns the certificate file as a Stream. ApplicationNo and
 * ApplicationID travel in the request's ApplicationRegistration, and
 * ToGetBrowserApplicationCertificate takes the Stream out of the response. A negative answer
 * (NACK) from the device does not leave Send: it is stored in the inherited NackError fields and
 * Send returns null.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Facade class for GetBrowserCertificate
    /// </summary>
    public class GetBrowserApplicationCertificateRequest : SetupAppRequest
    {
        int m_ApplicatinNo;
        string m_ApplicationID;
        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate m_BaseObject;
        
        public GetBrowserApplicationCertificateRequest()
        {
            this.m_ApplicationID = string.Empty;
            // m_ApplicatinNo keeps its default of 0 until it is set or parsed.
            this.m_MessageName = "AppReqExtGetBrowserApplicationCertificate";
        }
        
		public Stream Send(string address, string adminPassword)
		{
			// Resets the NACK state first, so no error from an earlier call remains after a
			// successful one.
			m_NackError = null;
			m_HasNackError = false;
			// Only the AUTH_PLUGIN_API application type is accepted. Any other value throws before
			// a client is fetched or contacted.
			if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.AUTH_PLUGIN_API)
			{
				throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
			}
			// SetupClientManager keeps one client per address. The protocol set here therefore
			// stays on that shared instance for later requests to the same address.
			SetupClient client = SetupClientManager.GetSetupClient(address);
			client.SetClientProtocol(this.ClientProtocol);
			try
			{
				return client.GetBrowserApplicationCertificate(this, adminPassword);
			}
			catch (SDKLibraryNackException ex)
			{
				m_NackError = (NackError)ex;
				m_HasNackError = true;
				return null;
			}
		}

        public ReqGetBrowserApplicationCertificate ToReqGetBrowserApplicationCertificate()
        {
            ReqGetBrowserApplicationCertificate target = new ReqGetBrowserApplicationCertificate();

            target.ApplicationRegistration = new ApplicationRegistration();
            // The number is sent as text, so 5 becomes "5".
            target.ApplicationRegistration.No = m_ApplicatinNo.ToString();
            target.ApplicationRegistration.ID = m_ApplicationID;
            return target;

        }

        public Stream ToGetBrowserApplicationCertificate(ResGetBrowserApplicationCertificate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Stream target = null;

            // Returns the response's own stream reference, or null when the response carries none.
            if (source.FileStream != null)
            {
                target = source.FileStream;
            }
            return target;
        }

        public void ToReqGetBrowserApplicationCertificate(ReqGetBrowserApplicationCertificate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Without an ApplicationRegistration the current values stay. Int32.Parse throws on a
            // null or non-numeric No.
            if (source.ApplicationRegistration != null)
            {
                //ApplicationRegistration
                this.m_ApplicatinNo = Int32.Parse(source.ApplicationRegistration.No);
                this.m_ApplicationID = source.ApplicationRegistration.ID;
            }
        }

        public int ApplicationNo 
        {
            set
            {
                m_ApplicatinNo = value;
            }
            get
            {
                return m_ApplicatinNo;
            }
        }

        public string ApplicationID 
        {
            set
            {
                m_ApplicationID = value;
            }
            get
            {
                return m_ApplicationID;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate BaseObject
        {
            set
            {
                m_BaseObject = value;
            }
            get
            {
                return m_BaseObject;
            }
        }
    }
}
