/*
 * Keeps the SMTP session state for one connection, which command handlers read and update: client
 * host name, user, EHLO and authorization flags, CRAM-MD5 key, envelope sender and recipient list,
 * and an NTLM server authentication object. InitParams clears the authentication fields and
 * returns the state to Connect, while Reset clears only the envelope. The connection owns the NTLM
 * object: AssignNtlm disposes any previous one before storing the new one, and Dispose calls
 * AssignNtlm(null) to release it.
 */
using System.Net.Sockets;

using PelsaLio.InetSuite.Sspi;

namespace PelsaLio.InetSuite
{
	#region SmtpCommandConnection

	public class SmtpCommandConnection : CommandConnection
	{
		internal SmtpConnectionState connectionState;
		internal string hostName;
		internal string userName;
		internal bool isEHLO;
		internal bool isAuthorized;

		internal string cramMD5Key;
		internal string mailFrom;

		private StringCollectionEx rcptToList;

		internal NtAuthServerSspi ntlmAuth;

		internal void Reset()
		{
			this.mailFrom = string.Empty;
			this.rcptToList.Clear();
		}

		internal void AssignNtlm(NtAuthServerSspi ntlmAuth)
		{
			if (this.ntlmAuth != null)
			{
				this.ntlmAuth.Dispose();
			}
			this.ntlmAuth = ntlmAuth;
		}

		internal void InitParams()
		{
            this.isAuthorized = false;
			this.userName = string.Empty;
            this.cramMD5Key = string.Empty;
			this.connectionState = SmtpConnectionState.Connect;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.AssignNtlm(null);
			}

			base.Dispose (disposing);
		}

		/// <summary>
		/// The recipient list is created before InitParams runs, and hostName is set only here, so
		/// a later InitParams call leaves it unchanged.
		/// </summary>
		public SmtpCommandConnection() : base()
		{
			this.rcptToList = new StringCollectionEx();
			this.hostName = string.Empty;
			this.InitParams();
		}

		public SmtpConnectionState ConnectionState
		{
			get {return this.connectionState;}
		}

		public string UserName
		{
			get {return this.userName;}
		}

		public string HostName
		{
			get {return this.hostName;}
		}

		public bool IsEHLO
		{
			get {return this.isEHLO;}
		}

		public bool IsAuthorized
		{
			get {return this.isAuthorized;}
		}

		public string MailFrom
		{
			get {return this.mailFrom;}
		}

		public StringCollectionEx RcptToList
		{
			get {return this.rcptToList;}
		}
	}
	#endregion
}
