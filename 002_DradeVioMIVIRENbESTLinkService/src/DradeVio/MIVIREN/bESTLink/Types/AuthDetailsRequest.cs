/*
 * Converts between a plain authentication-details request and the message contract sent to the
 * service. The constructor that takes AppRequestAuthDetailsRequest copies the username and wraps
 * the server. ToServiceRequest builds a new contract with fresh Security and User objects on every
 * call.
 */
namespace DradeVio.MIVIREN.bESTLink.Types
{
    using DradeVio.MIVIREN.bESTLink.Service;

    public class AuthDetailsRequest
    {
        private string _SecurityToken;
        private string _Username;
        private ServerInformation _Server;

        public AuthDetailsRequest()
        {
            this.SecurityToken = string.Empty;
            this.Username = string.Empty;
            this.Server = null;
        }

        /// <summary>
        /// Runs the default constructor first, so SecurityToken stays empty because the incoming
        /// token is not copied. Request.User must be non-null, since its Username is read directly.
        /// </summary>
        public AuthDetailsRequest(AppRequestAuthDetailsRequest Request) : this()
        {
            this.Username = Request.User.Username;
            // A missing server stays null rather than becoming an empty ServerInformation.
            this.Server = (Request.Server != null) ? new ServerInformation(Request.Server) : null;
        }

        public AppRequestAuthDetailsRequest ToServiceRequest()
        {
            // Only SecurityToken, Username and the server are carried over; every other Security
            // and User field keeps its default.
            return new AppRequestAuthDetailsRequest { 
                Security = new Security { SecurityToken = this.SecurityToken },
                User = new User { Username = this.Username },
                Server = (this.Server == null) ? null : this.Server.ToServiceFormat()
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
    }
}
