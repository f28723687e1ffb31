/*
 * Holds the data for a login-details notification and converts it into the service's
 * AppNotifyLoginDetailsRequest.
 */
namespace DradeVio.MIVIREN.bESTLink.Types
{
    using DradeVio.MIVIREN.bESTLink.Service;

    public class LoginDetailsNotificationRequest
    {
        private string _SecurityToken;
        private string _Username;
        private ServerInformation _Server;
        private User _User;

        public LoginDetailsNotificationRequest()
        {
            this.SecurityToken = string.Empty;
            this.Username = string.Empty;
            // Server and User start null, so ToServiceRequest sends a null Server and a null User
            // until they are set.
            this.Server = null;
            this.User = null;
        }

        /// <summary>
        /// Builds a new service request on each call. The token is wrapped in a new Security
        /// object, and Server is converted through ToServiceFormat only when set. The User object
        /// is passed on as the same reference, so later changes to it show in the request.
        /// </summary>
        public AppNotifyLoginDetailsRequest ToServiceRequest()
        {
            return new AppNotifyLoginDetailsRequest { 
                Username = this.Username,
                Security = new Security { SecurityToken = this.SecurityToken },
                Server = (this.Server == null) ? null : this.Server.ToServiceFormat(),
                User = this.User
            };
        }

        public string SecurityToken
        {
            get
            {
                return this._SecurityToken;
            }
            set
            {
                this._SecurityToken = value;
            }
        }

        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
            }
        }

        public ServerInformation Server
        {
            get
            {
                return this._Server;
            }
            set
            {
                this._Server = value;
            }
        }

        public User User
        {
            get
            {
                return this._User;
            }
            set
            {
                this._User = value;
            }
        }
    }
}
