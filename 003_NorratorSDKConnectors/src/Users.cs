/*
 * Gives connectors access to stored OAuth profiles through the settings manager. GetConnectorData
 * returns "no_user" for an unknown username and null for a wrong pin, and otherwise the profile's
 * Data. UpdateConnectorData finds the profile by type and username, replaces its Data and saves
 * it. FailedOAuthLink passes a username and name to the core OAuth email routine.
 */
using Norrator.Settings;

namespace Norrator.SDK.Connectors
{
  public class Users
  {
    public static string OAuthLink = "https://login.efilecabinet.net";      
    public class OAuth
    {
      public static string GetConnectorData(string username, string pin)
      {
        //Check if a profile exists for the username
        Norrator.Settings.OAuth.Profile profile = MyData.settingsManager.GetOAuthProfileByUsername(username);
        if (profile == null)
          return "no_user";

        //if so: verify the profile with the pin
        profile = MyData.settingsManager.VerifyOAuthProfile(username, pin);
        if (profile == null)
          return null;

        return profile.Data;
      }

      public static string UpdateConnectorData(string type, string username, string data)
      {
        Norrator.Settings.OAuth.Profile profile = MyData.settingsManager.GetUniqueOAuthProfile(type, username);
        if (profile == null)
          return "no_user";

        //Update data
        profile.Data = data;
        return MyData.settingsManager.SaveOAuthProfile(ref profile, true);
    }

      public static void FailedOAuthLink(string username,string name)
      {
        Norrator.Core.OAuth.Common.EmailOAuthLink(username, name);
      }
    }
  }
}
