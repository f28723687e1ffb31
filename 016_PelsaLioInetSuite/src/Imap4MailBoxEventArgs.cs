namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 mail box non-exists event.
	/// </summary>
	public class Imap4MailBoxEventArgs : Imap4ConnectionEventArgs
	{
		private string mailBox;
		private bool success;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4MailBoxEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBox">The mailbox name in question.</param>
		public Imap4MailBoxEventArgs(Imap4CommandConnection connection, string mailBox) : base(connection)
		{
			this.mailBox = mailBox;
			// Starts true, so the mailbox counts as existing unless a handler sets Success to
			// false. The derived message event arguments inherit this default.
			this.success = true;
		}

		/// <summary>
		/// Gets the mail box name in question.
		/// </summary>
		public string MailBox
		{
			get { return mailBox; }
		}

		/// <summary>
		/// Gets or sets a value indicating wether the mailbox exists or not.
		/// </summary>
		public bool Success
		{
			get { return success; }
			set { success = value; }
		}
	}
}
