using PelsaLio.InetSuite.Sspi;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents a POP3 command connection.
	/// </summary>
	public class Pop3CommandConnection : CommandConnection
	{
		internal Pop3ConnectionState connectionState;
		internal string timeStamp;
		internal string userName;
		internal string cramMD5Key;
		internal NtAuthServerSspi ntlmAuth;
		Pop3MessageList mailBox;

		/// <summary>
		/// Initializes a new instance of the Pop3CommandConnection class.
		/// </summary>
		public Pop3CommandConnection()
		{
			// Must be created before InitParams, which clears the mailbox and would otherwise hit
			// a null reference.
			mailBox = new Pop3MessageList();
			InitParams();
		}

		/// <summary>
		/// Disposes any previous context before storing the new one; passing null just releases the
		/// current context.
		/// </summary>
		internal void AssignNtlm(NtAuthServerSspi ntlmAuth)
		{
			if (this.ntlmAuth != null)
			{
				this.ntlmAuth.Dispose();
			}
			this.ntlmAuth = ntlmAuth;
		}

		/// <summary>
		/// Returns the session to the Authorization stage; the mailbox list is emptied in place,
		/// not replaced.
		/// </summary>
		internal void InitParams()
		{
			this.connectionState = Pop3ConnectionState.Authorization;
			this.timeStamp = string.Empty;
			this.userName = string.Empty;
			this.cramMD5Key = string.Empty;
			this.mailBox.Clear();
		}

		/// <summary>
		/// See <see cref="PelsaLio.InetSuite.CommandConnection"/> for documentation.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				AssignNtlm(null);
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Gets the connection state.
		/// </summary>
		public Pop3ConnectionState ConnectionState
		{
			get { return connectionState; }
		}

		/// <summary>
		/// Gets a string representing the timestamp of a POP3 session.
		/// </summary>
		public string TimeStamp
		{
			get { return timeStamp; }
		}

		/// <summary>
		/// Gets the username.
		/// </summary>
		public string UserName
		{
			get { return userName; }
		}

		/// <summary>
		/// Gets the mailbox.
		/// </summary>
		public Pop3MessageList MailBox
		{
			get { return mailBox; }
		}

	}
}
