/*
 * A record of one login session: an id, the user id and type, a generated session id string, a web
 * session string and the last-used time in UTC. The constructor builds the session id from the
 * current UTC time, formatted with a pattern from StringDecoder, followed by a random hex part.
 * UpdateLastUsed refreshes the timestamp.
 */
namespace Norrator.Settings.Users
{
    using System;
    
    
    public class UserSession
    {
        
        private int id;
        
        private int userId;
        
        private UserType userType;

        private string sessionId;
        
        private string webSession;
        
        private System.DateTime lastUsed;
        
        public UserSession()
        {
            // Id and UserId start at -1 and the type at Regular until a caller sets them.
            id = -1;
            userId = -1;
            userType = UserType.Regular;
            sessionId = (System.DateTime.UtcNow.ToString(StringDecoder.Decode(-693191448)) + CreateRandomPart());
            webSession = string.Empty;
            lastUsed = System.DateTime.UtcNow;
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
        
        public int UserId
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
            }
        }
        
        public UserType UserType
        {
            get
            {
                return userType;
            }
            set
            {
                userType = value;
            }
        }
        
        public string SessionId
        {
            get
            {
                return sessionId;
            }
            set
            {
                sessionId = value;
            }
        }
        
        public string WebSession
        {
            get
            {
                return webSession;
            }
            set
            {
                webSession = value;
            }
        }
        
        public System.DateTime LastUsed
        {
            get
            {
                return lastUsed;
            }
            set
            {
                lastUsed = value;
            }
        }
        
        /// <summary>
        /// Uses UtcNow, as the constructor does, so LastUsed is always compared in UTC.
        /// </summary>
        public void UpdateLastUsed()
        {
            LastUsed = System.DateTime.UtcNow;
        }

        /// <summary>
        /// Fills 16 bytes from the cryptographic random generator. BitConverter.ToString writes
        /// them as hex pairs joined by hyphens, and removing the hyphens leaves 32 uppercase hex
        /// characters.
        /// </summary>
        private static string CreateRandomPart()
        {
            var bytes = new byte[16];
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            return BitConverter.ToString(bytes).Replace("-", string.Empty);
        }
    }
}
