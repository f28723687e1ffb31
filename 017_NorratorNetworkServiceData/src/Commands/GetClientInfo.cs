/*
 * Names the client whose information is asked for, fixed at construction. It also carries admin
 * credentials, which stay null until set.
 */
using System;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class GetClientInfo
    {
        #region Private

        /// <summary>
        /// Readonly, so the address cannot change after construction, unlike the two credential
        /// fields.
        /// </summary>
        private readonly string clientAddress;
        private string adminUsername;
        private string adminPassword;

        #endregion

        public GetClientInfo(string clientAddress)
        {
            this.clientAddress = clientAddress;
        }

        #region Properties

        public string ClientAddress
        {
            get { return clientAddress; }
        }

        public string AdminUsername
        {
            get { return adminUsername; }
            set { adminUsername = value; }
        }

        public string AdminPassword
        {
            get { return adminPassword; }
            set { adminPassword = value; }
        }

        #endregion
    }
}
