using System;

namespace PelsaLio.InetSuite
{
	internal class AppendMessageInfo
	{
		public string MailBox;
		public MailMessageFlags Flags;
		public DateTime Date;

		public AppendMessageInfo()
		{
			MailBox = string.Empty;
			Flags = MailMessageFlags.None;
			// Local time at the moment the instance is created.
			Date = DateTime.Now;
		}
	}

	/// <summary>
	/// Represents an IMAP4 connection to the server.
	/// </summary>
	public class Imap4CommandConnection : CommandConnection
	{
		internal Imap4ConnectionState connectionState;
		internal string userName;
		internal string cramMD5Key;
		internal Sspi.NtAuthServerSspi ntlmAuth;
		internal string currentMailBox;
		internal bool readOnlyAccess;
		internal AppendMessageInfo appendInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4CommandConnection"/> class.
		/// </summary>
		public Imap4CommandConnection() : base()
		{
			// Created once per connection. InitParams does not reset it.
			appendInfo = new AppendMessageInfo();
			InitParams();
		}

		internal void AssignNtlm(Sspi.NtAuthServerSspi ntlmAuth)
		{
			// The previous SSPI object is disposed before it is replaced, so passing null simply
			// releases the current one.
			if (this.ntlmAuth != null)
			{
				this.ntlmAuth.Dispose();
			}
			this.ntlmAuth = ntlmAuth;
		}

		/// <summary>
		/// Returns the session to the non-authenticated state, with no user, key or selected
		/// mailbox. ntlmAuth and appendInfo are left untouched.
		/// </summary>
		internal void InitParams()
		{
			userName = string.Empty;
			cramMD5Key = string.Empty;
			connectionState = Imap4ConnectionState.NonAuthenticated;
			currentMailBox = string.Empty;
			readOnlyAccess = false;
		}

		/// <summary>
		/// <para>Releases the resources associated with the <see cref="Imap4CommandConnection"/>.</para>
		/// </summary>
		/// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Releases the NTLM object through AssignNtlm, but only on the explicit Dispose
				// path.
				AssignNtlm(null);
			}
			
			base.Dispose(disposing);
		}

		/// <summary>
		/// Gets the current connection state.
		/// </summary>
		public Imap4ConnectionState ConnectionState
		{
			get { return connectionState; }
		}

		/// <summary>
		/// Gets the name of user who is connected.
		/// </summary>
		public string UserName
		{
			get { return userName; }
		}

		/// <summary>
		/// Gets the name of mail box that is selected.
		/// </summary>
		public string CurrentMailBox
		{
			get { return currentMailBox; }
		}

		/// <summary>
		/// Gets a value indicating wether the mail box is selected in read-only mode or read-write mode.
		/// </summary>
		public bool ReadOnlyAccess
		{
			get { return readOnlyAccess; }
		}
	}
}
