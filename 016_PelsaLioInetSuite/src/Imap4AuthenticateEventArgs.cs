namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 authenticate event.
	/// </summary>
	public class Imap4AuthenticateEventArgs : Imap4ConnectionEventArgs
	{
		private MailUserAccountItem account;
		private string userName;
		private bool isAuthorized;
		private bool handled;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4AuthenticateEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="account">The user account.</param>
		/// <param name="userName">The user name.</param>
		public Imap4AuthenticateEventArgs(Imap4CommandConnection connection, MailUserAccountItem account, string userName) : base(connection)
		{
			this.account = account;
			this.userName = userName;
			// Both flags start false, so a handler that does nothing leaves the user unauthorized
			// and the event unhandled.
			this.isAuthorized = false;
			this.handled = false;
		}

		/// <summary>
		/// Gets or sets the user account.
		/// </summary>
		public MailUserAccountItem Account
		{
			get { return account; }
			// Settable so that a handler can supply or replace the account.
			set { account = value; }
		}

		/// <summary>
		/// Gets the user name.
		/// </summary>
		public string UserName
		{
			get { return userName; }
		}

		/// <summary>
		/// Gets a value indicating if the user is successfully authorized.
		/// </summary>
		public bool IsAuthorized
		{
			get { return isAuthorized; }
			set { isAuthorized = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating wether this event is handled by spplication or not.
		/// </summary>
		public bool Handled
		{
			get { return handled; }
			set { handled = value; }
		}
	}
}
