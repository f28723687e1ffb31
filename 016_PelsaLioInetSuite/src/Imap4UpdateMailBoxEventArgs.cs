namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 update mail box event.
	/// </summary>
	public class Imap4UpdateMailBoxEventArgs : Imap4ConnectionEventArgs
	{
		private bool success;
		private Imap4MailBoxItem mailBox;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4UpdateMailBoxEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBox">The mail box instance.</param>
		public Imap4UpdateMailBoxEventArgs(Imap4CommandConnection connection, Imap4MailBoxItem mailBox) : base(connection)
		{
			this.mailBox = mailBox;
			// Starts true, so the mailbox is updated unless a handler sets Success to false.
			this.success = true;
		}

		/// <summary>
		/// Gets the mailbox instance.
		/// </summary>
		public Imap4MailBoxItem MailBox
		{
			get { return mailBox; }
		}

		/// <summary>
		/// Gets or sets a value indicating wether the mail box will be updated.
		/// </summary>
		public bool Success
		{
			get { return success; }
			set { success = value; }
		}
	}
}
