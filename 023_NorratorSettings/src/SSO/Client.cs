using Norrator.Settings.Groups;
using Norrator.Settings.Users;
using Norrator.Settings.Users.SSO;
using System;
using System.Linq;

namespace Norrator.Settings.SSO
{
    /// <summary>
    /// Single sign-on lookups backed by stored user settings and, for validation, by the enabled AD
    /// synchronization profiles. LastError holds the text of the last failure.
    /// </summary>
    public class Client
    {
        public string LastError { get; set; }

        /// <summary>
        /// Retrieve the username and password of the user that has logged in to the device
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Empty return string</param>
        /// <param name="emailaddress">Email address - Empty return string</param>
        /// <returns>Login Status</returns>
        public bool RetrieveUserInformation(string username, out string password, out string emailaddress)
        {
            // Only the username is logged here, never the password.
            Log.General.Debug("RetrieveUserInformation('" + username + "')");

            password = string.Empty;
            emailaddress = string.Empty;

            var loggingevent = MyData.settingsManager.GetUser(username);
            var success = loggingevent != null;

            if (loggingevent == null)
            {
                LastError = Norrator.Language.Resource.EmbeddedSSO_UnableToFindUser;
                Log.General.Error(string.Format(Norrator.Language.Resource.EmbeddedSSO_RequestFailed, LastError));
            }

            // When the user is not found, both outputs stay empty strings rather than null.
            if (success)
            {
                // System password is all we want
                password = loggingevent.Password;
                emailaddress = loggingevent.Email;
            }

            return success;
        }

        /// <summary>
        /// Notify the SSO Server that a user has updated their password. The setting is stored for future lookup.
        /// </summary>
        /// <param name="username">Name of the user (This will seed the search for the user in the sync backend)</param>
        /// <param name="password">New Password</param>
        /// <returns>Validation Result</returns>
        public bool NotifyUserInformation(string username, string password)
        {
            Log.General.Debug("NotifyUserInformation('" + username + "')");

            // Assume happy-path
            bool success = true;

            // Validate the user exists in our database else add it
            var userSettings = MyData.settingsManager.GetUser(username);
            // An unknown user gets a fresh settings object. It is filled and saved only when an AD
            // profile accepts the credentials.
            if (userSettings == null)
            {
                userSettings = new UserSettings();
            }

            // Profiles are tried in order, skipping disabled and non-AD ones, and the first AD
            // profile that validates ends the loop. With no enabled AD profile the method returns
            // true without saving anything.
            var profiles = MyData.settingsManager.GetSynchronizationProfiles(Users.SSO.Type.All);
            foreach (var profile in profiles)
            {
                if (profile.Status)
                {
                    if (profile.Type == Users.SSO.Type.AD)
                    {
                        ValidateLDAPUser(profile.Server, profile.Domain, username, password, ref userSettings, ref success);
                        if (success) 
                            break;
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Validates against one AD server, then stores the user in the default SSO group, creating
        /// that group when it is missing. success and LastError report the outcome of the last step
        /// that ran.
        /// </summary>
        private void ValidateLDAPUser(string adServer, string adDomain, string metadataUsername, string metadataPassword, ref UserSettings userSettings, ref bool success)
        {
            var client = new AD();
            success = client.ValidateCredentials(adServer, metadataUsername, metadataPassword, adDomain, null);
            if (!success)
            {
                LastError = client.LastError;
                Log.General.Error(string.Format(Norrator.Language.Resource.EmbeddedSSO_RequestFailed, client.LastError));
                return;
            }

            var groupName = string.Empty;

            // Find the default group
            var group = MyData.settingsManager.GetGroup(Norrator.Language.Resource.EmbeddedSSO_Group);

            // User group does not exist. Create new group
            if (group == null)
            {
                group = new GroupSettings();
                group.Name = Norrator.Language.Resource.EmbeddedSSO_Group;
                group.Type = GroupType.User;
                groupName = MyData.settingsManager.SaveGroup(ref group, true);
                // An empty string from SaveGroup is read as success; any other text is the error.
                if (!(success = string.IsNullOrEmpty(groupName)))
                {
                    LastError = groupName;
                    Log.General.Error(string.Format(Norrator.Language.Resource.EmbeddedSSO_RequestFailed, groupName));
                }
            }

            // Create the associated user
            userSettings.Group = group;
            // The password is stored as entered so RetrieveUserInformation can return it later.
            // The email and home folder come from the directory lookup just made.
            userSettings.Username = metadataUsername;
            userSettings.Password = metadataPassword;
            userSettings.Name = Norrator.Language.Resource.EmbeddedSSO_User;
            userSettings.Email = client.UserEmail;
            userSettings.HomeFolder = client.UserHomefolder;

            groupName = MyData.settingsManager.SaveUser(ref userSettings, true, false);
            // This save decides success, replacing the outcome of the group save above.
            if (!(success = string.IsNullOrEmpty(groupName)))
            {
                LastError = groupName;
                Log.General.Error(string.Format(Norrator.Language.Resource.EmbeddedSSO_RequestFailed, groupName));
            }
        }
    }
}
