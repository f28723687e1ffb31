/*
 * Carries a client connection request together with its answer. The constructor records the client
 * address and starts with the connection refused, an empty message and no login required. Callers
 * then set the allow flag, message, login flag and client type through the properties.
 */
using System;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class ClientConnect
    {
        #region Private

        private string clientAddress;
        private string clientSerialNumber;
        private bool connectionAllowed;
        private string connectionMessage;
        /// <summary>
        /// The constructor never sets this field, so ClientType reads as the ClientTypes zero value
        /// until it is assigned.
        /// </summary>
        private ClientTypes clientType;
        private bool loginRequired;

        #endregion

        public ClientConnect(string clientaddress)
        {
            clientAddress = clientaddress;
            connectionAllowed = false;
            connectionMessage = string.Empty;
            loginRequired = false;
        }

        public ClientTypes ClientType
        {
            get { return clientType; }
            set { clientType = value; }
        }

        public bool ConnectionAllowed
        {
            get { return connectionAllowed; }
            set { connectionAllowed = value; }
        }

        public string ConnectionMessage
        {
            get { return connectionMessage; }
            set { connectionMessage = value; }
        }

        #region Properties

        public string ClientAddress
        {
            get { return clientAddress; }
            set { clientAddress = value; }
        }

        #endregion

        public bool LoginRequired
        {
            get { return loginRequired; }
            set { loginRequired = value; }
        }
    }
}
