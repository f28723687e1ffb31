namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 messages news event.
	/// </summary>
	public class Imap4MessagesEventArgs : Imap4MailBoxEventArgs
	{
		private Imap4MessageList messages;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4MessagesEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBox">The mailbox name in question.</param>
		/// <param name="messages">A list of messages information.</param>
		public Imap4MessagesEventArgs(Imap4CommandConnection connection, string mailBox, Imap4MessageList messages) : base(connection, mailBox)
		{
			// The list is kept by reference with no setter. Success is inherited and starts true.
			this.messages = messages;
		}

		/// <summary>
		/// Gets the messages information list.
		/// </summary>
		public Imap4MessageList Messages
		{
			get { return messages; }
		}
	}
}
