/*
 * Holds single sign-on profiles and the login logic that uses them. A Profile stores a directory
 * connection (server, domain, optional service account), its permissions and the Windows or AD
 * validator last created for it. User.Authenticate first asks the settings manager's VerifyUser,
 * then tries active profiles: first the one matching a domain written before a backslash in the
 * username, then the rest in list order. It stops at the first profile that validates. A directory
 * login puts a new UserSettings in the shared session table and links it to a stored user,
 * creating one in a licensed users group when none matches.
 */
namespace Norrator.Settings.Users.SSO
{
    using System;
    using System.Collections.Generic;
    
    
    public class Profile
    {
        private int id;
        private bool status;
        private string name;
        private Type type;
        private string server;
        private string domain;
        private string username;
        private string password;
        private bool usernameAuthentication;
        /// <summary>
        /// Kept apart from the live permission list; the constructor starts both lists empty.
        /// </summary>
        private List<Users.SSO.Permissions> toRemove;
        private List<Users.SSO.Permissions> permissions;
        /// <summary>
        /// InternalAuthenticate assigns a new validator here on each attempt, so afterwards the
        /// field holds that attempt's results, such as LastError or the AD user details.
        /// </summary>
        private Norrator.Settings.SSO.Windows windowsObject;
        private Norrator.Settings.SSO.AD adObject;

        public Profile()
        {
            // Writes a debug log entry every time a profile object is constructed.
            Norrator.Log.General.Debug(StringDecoder.Decode(-693191461));
            id = -1;
            // New profiles default to the Windows type and id -1, with every connection string
            // empty and username authentication off.
            type = Type.Windows;
            name = (server = (domain = (username = (password = string.Empty))));
            usernameAuthentication = false;
            permissions = new List<Users.SSO.Permissions>();
            toRemove = new List<Users.SSO.Permissions>();
            // Both validators start null; they are created only when a login attempt uses this
            // profile.
            WindowsObject = null;
            ADObject = null;
        }

        public Norrator.Settings.SSO.Windows WindowsObject
        {
            get
            {
                return windowsObject;
            }
            set
            {
                windowsObject = value;
            }
        }

        public Norrator.Settings.SSO.AD ADObject
        {
            get
            {
                return adObject;
            }
            set
            {
                adObject = value;
            }
        }

        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// User.Authenticate only tries profiles whose Status is true.
        /// </summary>
        public bool Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public Type Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public string Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }

        public string Domain
        {
            get
            {
                return domain;
            }
            set
            {
                domain = value;
            }
        }

        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        /// <summary>
        /// When true, AD validation gets this profile's own Username and Password, with the login
        /// name passed as a separate last argument. When false, it gets the logging-in user's name
        /// and password, with null in that argument. Windows profiles ignore this flag.
        /// </summary>
        public bool UsernameAuthentication
        {
            get
            {
                return usernameAuthentication;
            }
            set
            {
                usernameAuthentication = value;
            }
        }

        public List<Users.SSO.Permissions> Permissions
        {
            get
            {
                return permissions;
            }
            set
            {
                permissions = value;
            }
        }

        public List<Users.SSO.Permissions> ToRemove
        {
            get
            {
                return toRemove;
            }
            set
            {
                toRemove = value;
            }
        }
    }
}

namespace Norrator.Settings.Users
{
    using Norrator;
    using Norrator.Settings.Users.SSO;
    using Norrator.Settings;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Static login entry points. Each records a login statistic for the user it finds.
    /// Authenticate and InternalAuthenticate also write into the shared session table keyed by
    /// session id.
    /// </summary>
    public class User
    {
        public static bool Authenticate(string sessionId, string username, string password)
        {
            // VerifyUser is called with true and then with false as its third argument. Directory
            // profiles are tried only when both calls leave the session entry null.
            MyData.UserSessions[sessionId] = MyData.settingsManager.VerifyUser(username, password, true);

            if (MyData.UserSessions[sessionId] == null)
            {
                MyData.UserSessions[sessionId] = MyData.settingsManager.VerifyUser(username, password, false);
            }

            if (MyData.UserSessions[sessionId] == null)
            {
                var domain = (string)null;

                if (username != null)
                {
                    if (username.Contains('\\'))
                    {
                        domain = username.Split('\\')[0].Trim();
                        username = username.Split('\\')[1].Trim();
                    }
                }

                var setFollowing = false;
                var setBind = false;
                // Gets profiles of every type; the Status checks below skip the inactive ones.
                var profiles = MyData.settingsManager.GetSynchronizationProfiles(Type.All);

                var following = (Profile)null;

                if (!string.IsNullOrEmpty(domain))
                {
                    // Picks the first active profile whose Domain is empty or equals the given
                    // domain ignoring case, so an earlier profile with no domain wins over a later
                    // exact match.
                    following = profiles.Find((each) =>
                    {
                        return each.Status && (string.IsNullOrEmpty(each.Domain) || each.Domain.ToUpper().Equals(domain.ToUpper()));
                    });

                    // Does nothing when no profile matched, which leaves setFollowing false so the
                    // loop below runs.
                    InternalAuthenticate(following, ref setFollowing, sessionId, username, password);

                    if (setFollowing)
                    {
                        // At this point the session holds the new UserSettings written by
                        // InternalAuthenticate, not a stored user.
                        MyData.UserSessions[sessionId].Type = UserType.License;

                        // Looks for a stored user by the session's Id and by Sid, the number
                        // derived from the username. A returned Id of -1 leads to the branch that
                        // attaches the user to the licensed users group and saves it.
                        var user = MyData.settingsManager.GetUser(MyData.UserSessions[sessionId].Id, MyData.UserSessions[sessionId].Sid);

                        if (user.Id == -1)
                        {
                            // Finds the licensed users group by its localized name, creating and
                            // saving it when it is missing. A save error is logged and the login
                            // returns false, which skips the statistics call at the end.
                            var group = MyData.settingsManager.GetGroup(Norrator.Language.Resource.LicensedUsers_Group);

                            if (group == null)
                            {
                                group = new Groups.GroupSettings();
                                group.Name = Norrator.Language.Resource.LicensedUsers_Group;
                                group.Type = Norrator.Settings.Groups.GroupType.User;

                                var error = MyData.settingsManager.SaveGroup(ref group, true);

                                if (!string.IsNullOrEmpty(error))
                                {
                                    Log.General.Error(error);
                                    group = null;

                                    return false;
                                }
                            }

                            if (group != null)
                            {
                                var set = MyData.UserSessions[sessionId];
                                set.Group = group;

                                // Saves the session user with the group attached; a non-empty
                                // error string ends the login with false.
                                var error = MyData.settingsManager.SaveUser(ref set, true, false);

                                if (!string.IsNullOrEmpty(error))
                                {
                                    Log.General.Error(error);

                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // A stored match exists, so the session takes that user's Id, SubType
                            // and Group while keeping the name and other details just set by
                            // InternalAuthenticate.
                            MyData.UserSessions[sessionId].Id = user.Id;
                            MyData.UserSessions[sessionId].SubType = user.SubType;
                            MyData.UserSessions[sessionId].Group = user.Group;
                        }

                        // Records that the domain-matched profile succeeded, so the loop over the
                        // remaining profiles is skipped.
                        setBind = true;
                    }
                }

                // Reached when no domain was given, when no profile matched it, or when that
                // profile failed; active profiles are then tried in list order.
                if (!setBind)
                {
                    foreach (var each in profiles)
                    {
                        if (each.Status)
                        {
                            // Skips the profile already tried for the domain so it is not
                            // validated a second time.
                            if (following != null)
                            {
                                if (following.Id == each.Id)
                                {
                                    continue;
                                }
                            }

                            var first = each;

                            InternalAuthenticate(first, ref setFollowing, sessionId, username, password);

                            // These are the same linking steps as in the domain branch. The break
                            // below stops the loop at the first profile that validates.
                            if (setFollowing)
                            {
                                MyData.UserSessions[sessionId].Type = UserType.License;

                                var user = MyData.settingsManager.GetUser(MyData.UserSessions[sessionId].Id, MyData.UserSessions[sessionId].Sid);

                                if (user.Id == -1)
                                {
                                    var group = MyData.settingsManager.GetGroup(Norrator.Language.Resource.LicensedUsers_Group);

                                    if (group == null)
                                    {
                                        group = new Groups.GroupSettings();
                                        group.Name = Norrator.Language.Resource.LicensedUsers_Group;
                                        group.Type = Norrator.Settings.Groups.GroupType.User;

                                        var error = MyData.settingsManager.SaveGroup(ref group, true);

                                        if (!string.IsNullOrEmpty(error))
                                        {
                                            Log.General.Error(error);
                                            group = null;

                                            return false;
                                        }
                                    }

                                    if (group != null)
                                    {
                                        var set = MyData.UserSessions[sessionId];
                                        set.Group = group;

                                        var error = MyData.settingsManager.SaveUser(ref set, true, false);

                                        if (!string.IsNullOrEmpty(error))
                                        {
                                            Log.General.Error(error);

                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    MyData.UserSessions[sessionId].Id = user.Id;
                                    MyData.UserSessions[sessionId].SubType = user.SubType;
                                    MyData.UserSessions[sessionId].Group = user.Group;
                                }

                                break;
                            }
                        }
                    }
                    
                }
            }

            // Statistics are recorded for any non-null session user, whether it came from
            // VerifyUser or from a directory profile.
            if (MyData.UserSessions[sessionId] != null)
            {
                MyData.settingsManager.AddStatistics(UserStats.Login, MyData.UserSessions[sessionId].Id);
            }

            return (MyData.UserSessions[sessionId] != null);
        }

        /// <summary>
        /// Validates the credentials against one profile. On success it replaces the session entry
        /// with a new UserSettings holding the login name, password and a Sid built from Compute.
        /// On failure it logs the localized login error and the validator's LastError and leaves
        /// the session entry as it was. A null profile, or a type other than Windows or AD, returns
        /// without changing setFollowing.
        /// </summary>
        static void InternalAuthenticate(Profile profile, ref bool setFollowing, string sessionId, string username, string password)
        {
            if (profile == null)
            {
                return;
            }

            switch (profile.Type)
            {
                case Type.Windows:
                    {
                        Log.General.Detailed(StringDecoder.Decode(-693191430));

                        profile.WindowsObject = new Norrator.Settings.SSO.Windows();
                        // Windows validation uses the profile's server with the user's own name
                        // and password; the profile's domain is not passed.
                        setFollowing = profile.WindowsObject.ValidateCredentials(profile.Server, username, password);

                        if (setFollowing)
                        {
                            MyData.UserSessions[sessionId] = new UserSettings();
                            MyData.UserSessions[sessionId].Status = true;
                            MyData.UserSessions[sessionId].Sid = 99999 + Compute(username);
                            MyData.UserSessions[sessionId].Name = username;
                            MyData.UserSessions[sessionId].Username = username;
                            MyData.UserSessions[sessionId].Password = password;
                        }
                        else
                        {
                            Log.General.Error(Norrator.Language.Resource.Login_Error);
                            Log.General.Error(profile.WindowsObject.LastError);
                        }

                        break;
                    }

                case Type.AD:
                    {
                        Log.General.Detailed(StringDecoder.Decode(-693191479));

                        profile.ADObject = new Norrator.Settings.SSO.AD();

                        if (profile.UsernameAuthentication)
                        {
                            setFollowing = profile.ADObject.ValidateCredentials(profile.Server, profile.Username, profile.Password, profile.Domain, username);
                        }
                        else
                        {
                            setFollowing = profile.ADObject.ValidateCredentials(profile.Server, username, password, profile.Domain, null);
                        }

                        if (setFollowing)
                        {
                            MyData.UserSessions[sessionId] = new UserSettings();
                            MyData.UserSessions[sessionId].Status = true;
                            MyData.UserSessions[sessionId].Sid = 99999 + Compute(username);
                            // Uses the directory's full name when it is non-empty, otherwise the
                            // login name; email, home folder and ADS path are also copied from the
                            // AD validator.
                            MyData.UserSessions[sessionId].Name = string.IsNullOrEmpty(profile.ADObject.FullName) ? username : profile.ADObject.FullName;
                            MyData.UserSessions[sessionId].Username = username;
                            MyData.UserSessions[sessionId].Password = password;
                            MyData.UserSessions[sessionId].Email = profile.ADObject.UserEmail;
                            MyData.UserSessions[sessionId].HomeFolder = profile.ADObject.UserHomefolder;
                            MyData.UserSessions[sessionId].ADS = profile.ADObject.AdsPath;
                        }
                        else
                        {
                            Log.General.Error(Norrator.Language.Resource.Login_Error);
                            Log.General.Error(profile.ADObject.LastError);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Computes a weighted letter sum: each character is upper-cased, has 64 subtracted and is
        /// multiplied by its 1-based position. For "bob" that is B=2×1, O=15×2 and B=2×3, giving
        /// 38, so the Sid becomes 99999 + 38 = 100037. Characters below '@', such as digits, add
        /// negative amounts, and empty text gives 0.
        /// </summary>
        static int Compute(string text)
        {
            var total = 0;
            var weight = 1;

            foreach (var letter in text)
            {
                total = (total + ((char.ToUpper(letter) - 64) * weight));
                ++weight;
            }

            return total;
        }

        /// <summary>
        /// Calls VerifyUser with false as the third argument only. It does not try directory
        /// profiles or write to the session table itself.
        /// </summary>
        public static UserSettings Login(string username, string password)
        {
            var user = MyData.settingsManager.VerifyUser(username, password, false);

            if (user != null)
            {
                MyData.settingsManager.AddStatistics(UserStats.Login, user.Id);
            }

            return user;
        }

        /// <summary>
        /// Looks a user up by name alone, with no password in the call, and records a login
        /// statistic when a user is found.
        /// </summary>
        public static UserSettings LoginUsername(string username)
        {
            var user = MyData.settingsManager.GetUser(username);

            if (user != null)
            {
                MyData.settingsManager.AddStatistics(UserStats.Login, user.Id);
            }

            return user;
        }
    }
}
