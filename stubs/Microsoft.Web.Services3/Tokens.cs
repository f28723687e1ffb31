// Stands in for Microsoft.Web.Services3.Security.Tokens (WSE 3.0): a username token and how its
// password is sent (as a SHA-1 digest, the one way its callers ask for).
namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        SendHashed
    }

    public class UsernameToken
    {
        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; private set; }
        public string Password { get; private set; }
    }
}
