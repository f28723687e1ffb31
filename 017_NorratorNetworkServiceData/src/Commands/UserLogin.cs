/*
 * Carries a login attempt's username and password. Its result fields for email, home folder,
 * success and message start empty or false.
 */
using System;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class UserLogin
    {
        #region Constructor

        public UserLogin(string username, string password)
        {
            Username = username;
            Password = password;
            Email = string.Empty;
            Homefolder = string.Empty;
            Succeeded = false;
            // The result strings start empty rather than null, so readers can use them before a
            // result is filled in.
            Message = string.Empty;
        }

        #endregion

        #region Properties

        public string Username { get; set; }

        public string Password { get; set; }

        public string Email { get; set; }

        public string Homefolder { get; set; }

        public bool Succeeded { get; set; }

        public string Message { get; set; }

        #endregion
    }
}
