using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides unity functions for working with email messages.
	/// </summary>
	public sealed class MailUtils
	{
		/// <summary>
		/// Represents the default port value for POP3.
		/// </summary>
		public const int DefaultPop3Port = 110;
		/// <summary>
		/// Represents the default port value for SMTP.
		/// </summary>
		public const int DefaultSmtpPort = 25;
		/// <summary>
		/// Represents the default port value for IMAP.
		/// </summary>
		public const int DefaultImapPort = 143;

		/// <summary>
		/// Represents the default value for MailAgent.
		/// </summary>
		public const string DefaultMailAgent = "Internet Suite v 7.2";

		/// <summary>
		/// Shared by all threads and only changed through Interlocked.Increment.
		/// </summary>
		private static int MessageCounter = 0;

		private MailUtils()
		{
		}


        /// <summary>
        /// Creates a new unique Message ID.
        /// </summary>
		public static string GenerateMessageID(string hostName)
		{
			//the method creates a semi-guid string for Message Id
			System.Threading.Interlocked.Increment(ref MessageCounter);
			System.DateTime dt = System.DateTime.Now;
			// Fields are space-padded hex. Millisecond can need three digits, so the string can be
			// 13 chars. Month 3, day 14, 9:05:07.500 gives " 3 e 9 5 71f4", cut to 12 chars.
			string guidDate = String.Format("{0,2:x}{1,2:x}{2,2:x}{3,2:x}{4,2:x}{5,2:x}", 
				dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
			// Replace runs on the whole string, so any space in hostName also becomes '0'. The
			// example above ends up as "030e0905071f".
			return String.Format("<{0,8:x}{1}{2,3:x}{3,3:x}@{4}>", Environment.TickCount, 
                guidDate.Substring(0, 12), MessageCounter, MessageCounter * 2, hostName).Replace(' ', '0');
		}

        /// <summary>
        /// Creates a new unique Cram-Md5 Key.
        /// </summary>
        public static string GenerateCramMD5Key(string hostName)
        {
            //the method creates a semi-guid string for CramMD5 Key
            System.DateTime dt = System.DateTime.Now;
            string guidDate = String.Format("{0,3:x}{1,3:x}{2,3:x}{3,3:x}", dt.Minute, dt.Second, dt.Millisecond, dt.Ticks);
            byte[] randomBytes = new byte[16];
            // 16 random bytes give 32 lowercase hex chars. Without them the key holds only clock
            // values.
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }
            string randomPart = BitConverter.ToString(randomBytes).Replace("-", String.Empty).ToLowerInvariant();
            return String.Format("<INETSUITE-F{0}{1}{2}{3}{4}.{5}{6}@{7}>", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, guidDate, randomPart, hostName);
        }
	}
}
