/*
 * Logs a session in by passing the credentials to the settings manager's VerifyUser and storing
 * the result, user or null, under the session id. This replaces whatever that session held before.
 * A found user is counted in the login statistics, and the method returns true only when a user
 * was found.
 */
namespace Norrator.Settings.Users
{
    public class Administrator
    {
        
        public bool Login(string sessionId, string username, string password)
        {
            if (!MyData.UserSessions.ContainsKey(sessionId))
            {
                MyData.UserSessions.Add(sessionId, MyData.settingsManager.VerifyUser(username, password, true));
            }
            else
            {
                MyData.UserSessions[sessionId] = MyData.settingsManager.VerifyUser(username, password, true);
            }

            if (MyData.UserSessions[sessionId] != null)
            {
                MyData.settingsManager.AddStatistics(UserStats.Login, MyData.UserSessions[sessionId].Id);
            }

            return (MyData.UserSessions[sessionId] != null);
        }
    }
}
