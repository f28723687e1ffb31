using Microsoft.Exchange.WebServices.Data;

namespace Norrator.Exchange.Authentication
{
    using System;
    using System.Security;

    /// <summary>
    /// User credentials for an Exchange connection, made from a user name and a password.
    /// </summary>
    public class UserData : IUserData
    {
        private UserData(string emailAddress, SecureString password)
        {
            EmailAddress = emailAddress;
            Password = password;
        }

        /// <summary>
        /// The schema of the first connection; Service.ConnectToService is given the one to use.
        /// </summary>
        public ExchangeVersion Version
        {
            get { return ExchangeVersion.Exchange2010; }
        }

        /// <summary>
        /// The user to sign in as: an address, or "DOMAIN\user".
        /// </summary>
        public string EmailAddress { get; private set; }

        public SecureString Password { get; private set; }

        public Uri AutodiscoverUrl { get; set; }

        /// <summary>
        /// Create the credentials of a user; the password is kept as a read-only secure string.
        /// </summary>
        /// <param name="user">User name or address</param>
        /// <param name="password">Password, may be null</param>
        public static IUserData GetUserData(string user, string password)
        {
            SecureString secure = new SecureString();
            if (password != null)
            {
                foreach (char c in password)
                {
                    secure.AppendChar(c);
                }
            }
            secure.MakeReadOnly();
            return new UserData(user, secure);
        }
    }
}
