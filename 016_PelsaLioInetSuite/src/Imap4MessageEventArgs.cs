namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 message news event.
	/// </summary>
	public class Imap4MessageEventArgs : Imap4MailBoxEventArgs
	{
		private Imap4MessageItem message;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4MessageEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBox">The mailbox name in question.</param>
		/// <param name="message">The message information.</param>
		public Imap4MessageEventArgs(Imap4CommandConnection connection, string mailBox, Imap4MessageItem message) : base(connection, mailBox)
		{
			// The message is fixed at construction. Success comes from the base class and starts
			// true.
			this.message = message;
		}

		/// <summary>
		/// Gets the message information.
		/// </summary>
		public Imap4MessageItem Message
		{
			get { return message; }
		}
	}
}
