namespace DradeVio.MIVIREN.bESTLink.Client
{
    using System;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using DradeVio.MIVIREN.bESTLink.Service;
    using DradeVio.MIVIREN.bESTLink.Types;

    public class bESTLinkClient
    {
        private Uri m_ServerAddress;
        private ChannelFactory<bESTLinkPort> m_ClientFactory;
        private bESTLinkPort m_Client;
        private string m_strErrorMessage;
        private string m_SecurityToken;
        private bool m_ReconnectOnFailure;
        #region Constructors

        /// <summary>
        /// The class' constructor;
        /// </summary>
        /// <param name="ServerAddress">bEST linkage session's IP address</param>
        /// <param name="ServerPort">bEST linkage session's port number</param>
        public bESTLinkClient(string ServerAddress, int ServerPort) 
        {
            m_ServerAddress = new Uri("https://" + ServerAddress + ":" + ServerPort + "/bestLinkageServices");
            this.ReconnectOnFailure = false;
            this.SecurityToken = string.Empty;
            m_strErrorMessage = string.Empty;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Session's Security Token. This is a mandatory parameter
        /// </summary>
        public string SecurityToken
        {
           get { return m_SecurityToken; }
           set { m_SecurityToken = value; }
        }

        /// <summary>
        /// Error message from the latest operation
        /// </summary>
        public string ErrorMessage
        {
            get { return m_strErrorMessage; }
        }

        /// <summary>
        /// Determines whether to automatically reset the connection to the web service in case of a communication problem
        /// </summary>
        public bool ReconnectOnFailure
        {
            get { return m_ReconnectOnFailure; }
            set { m_ReconnectOnFailure = value; }
        }
        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Connects to the bEST linkage session. If connection succeeds, it will be kept open until the connection will be reset
        /// by calling the disconnect method
        /// </summary>
        /// <returns>true if connection succeeds, false otherwise</returns>
        public bool Connect()
        {
            try
            {
                // ignore certificate validation errors of this bEST linkage session's server only
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateServerCertificate);

                // set SOAP's security parameters
                BasicHttpBinding bind = new BasicHttpBinding();
                bind.Security.Mode = BasicHttpSecurityMode.Transport;
                bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                bind.Security.Transport.Realm = String.Empty;

                // create communication channel
                m_ClientFactory = new ChannelFactory<bESTLinkPort>(bind, new EndpointAddress(m_ServerAddress.ToString()));

                // open the communication channel
                m_ClientFactory.Open();

                // connect to the service
                m_Client = m_ClientFactory.CreateChannel();

                // make sure that the user was authenticated
                AppIsAliveRequest Request = new AppIsAliveRequest();
                Request.Security = new Security();
                Request.Security.SecurityToken = this.SecurityToken;
                Request.Security.RotatingToken = string.Empty;
                m_Client.AppIsAlive(Request);
            }
            catch (Exception e)
            {
                m_strErrorMessage = e.Message;
                return false;
            }

            return true;   
        }

        /// <summary>
        /// Disconnects from the web service. The class can not be used to communicate unless the connect method is called again
        /// </summary>
        /// <returns>true if the connection to the web service was closed successfully, false otherwise</returns>
        public bool Disconnect()
        {
            if  (null == m_ClientFactory)
            {
                return false;
            }

            if (m_ClientFactory.State == CommunicationState.Opened)
            {
                try
                {
                    m_ClientFactory.Close();
                }
                catch (Exception e)
                {
                    m_strErrorMessage = e.Message;
                    return false;
                }
            }

            return (m_ClientFactory.State == CommunicationState.Closed);

        }

        /// <summary>
        /// Request user login details (username and password) from a card event
        /// </summary>
        /// <param name="Request">The request to the web service</param>
        /// <param name="Response">The bEST linkage session response</param>
        /// <returns>true if the request succeeds, false otherwise</returns>
        public bool RequestUserData(AuthDetailsRequest Request, out AuthDetailsResponse Response)
        {
            return RequestUserData(Request, out Response, this.ReconnectOnFailure);
        }
        /// <summary>
        /// Notify a card event for this session's login
        /// </summary>
        /// <param name="Request">The card event notification request</param>
        /// <param name="Response">The bEST linkage session response</param>
        /// <returns>true if the notification succeeds, false otherwise</returns>
        public bool NotifyUserData(LoginDetailsNotificationRequest Request, out LoginDetailsNotificationResponse Response)
        {
            return NotifyCredentials(Request, out Response, this.ReconnectOnFailure);
        }
        #endregion Public Methods

        #region Private Methods
        // request user details
        private bool RequestUserData(AuthDetailsRequest Request, out AuthDetailsResponse Response, bool ReTry)
        {
            Response = new AuthDetailsResponse();
            try
            {
                // insert security token
                Request.SecurityToken = this.SecurityToken;
                // send request to service
                AppRequestAuthDetailsResponse serviceResponse = m_Client.AppRequestAuthDetails(Request.ToServiceRequest());
                // convert service response to client response
                Response = new AuthDetailsResponse(serviceResponse);

            }
            catch (Exception e)
            {
                Response.ErrorMessage = e.Message;

                // if required, attempt to reconnect and resend the request
                if (ReTry)
                {
                    ResetSession();
                }
                return ReTry ? RequestUserData(Request, out Response, false) : false;
            }
            return true;

        }

        // notify card event
        private bool NotifyCredentials(LoginDetailsNotificationRequest Request, out LoginDetailsNotificationResponse Response, bool ReTry)
        {
            Response = new LoginDetailsNotificationResponse();

            try
            {
                // insert security token
                Request.SecurityToken = this.SecurityToken;
                // send request to service
                AppNotifyLoginDetailsResponse serviceResponse = m_Client.AppNotifyLoginDetails(Request.ToServiceRequest());
                // convert service response to client response
                Response = new LoginDetailsNotificationResponse(serviceResponse);

            }
            catch (Exception e)
            {
                Response.ErrorMessage = e.Message;

                // if required, attempt to reconnect and resend the request
                if (ReTry)
                {
                    ResetSession();     
                }
                return ReTry ? NotifyCredentials(Request, out Response, false) : false;
            }

            return true;

        }

        // attempt to reconnect to the web service
        private bool ResetSession()
        {
            try
            {
                this.Disconnect();
                return this.Connect();
            }
            catch
            {
                return false;
            }
        }

        // accept any certificate of this bEST linkage session's server; every other connection of the process needs a valid one
        private bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            HttpWebRequest request = sender as HttpWebRequest;
            return (request != null && request.RequestUri.Host == m_ServerAddress.Host && request.RequestUri.Port == m_ServerAddress.Port) || sslPolicyErrors == SslPolicyErrors.None;
        }
        #endregion Private Methods

        }
}
