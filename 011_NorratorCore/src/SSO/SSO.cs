/*
 * Checks a sign-in profile's credentials with the validator that matches its type and keeps that
 * validator on the profile, so later directory lookups for AD profiles can reuse it.
 */
using System.Collections.Generic;
using Norrator.Settings.Users.SSO;
using Norrator.Settings.SSO;

namespace Norrator.Core.SSO
{
    public class SSO
    {
        /// <summary>
        /// Returns an empty string on success and a user-facing error otherwise, adding the
        /// validator's LastError code when it has one. The profile gets WindowsObject or ADObject
        /// only on success. Profile types other than Windows and AD get no check and an empty
        /// result.
        /// </summary>
        public static string ValidateCredentials(ref Profile profile)
        {
            string result = string.Empty;
            switch (profile.Type)
            {
                case Type.Windows:
                    Windows adAuth = new Windows();
                    if (!adAuth.ValidateCredentials(profile.Server, profile.Username, profile.Password))
                    {
                        result = adAuth.LastError == null ? Language.Resource.SSO_ErrorValidateCredentials : string.Format(Language.Resource.SSO_ErrorWithCode, adAuth.LastError);
                    }
                    else
                        profile.WindowsObject = adAuth;
                    break;
                case Type.AD:
                    AD ldapAuth = new AD();
                    if (!ldapAuth.ValidateCredentials(profile.Server, profile.Username, profile.Password, profile.Domain, null))
                    {
                        result = ldapAuth.LastError == null ? Language.Resource.SSO_ErrorValidateCredentials : string.Format(Language.Resource.SSO_ErrorWithCode, ldapAuth.LastError);
                    }
                    else
                    {
                        profile.ADObject = ldapAuth;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only AD profiles return entries, through the ADObject stored by a successful
        /// ValidateCredentials call, so that call has to come first; other types get an empty
        /// dictionary.
        /// </summary>
        public static Dictionary<string, AD.ADEntry> GetChildren(ref Profile profile, string key)
        {
            switch (profile.Type)
            {
                case Type.AD:
                    return profile.ADObject.EnumerateChildren(key, profile.Username, profile.Password, profile.Domain);
            }
            return new Dictionary<string, AD.ADEntry>();
        }
    }
}
