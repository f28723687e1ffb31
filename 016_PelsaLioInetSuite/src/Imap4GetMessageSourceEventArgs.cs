namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 get message source event.
	/// </summary>
	public class Imap4GetMessageSourceEventArgs : Imap4MailBoxEventArgs
	{
		private string messageName;
		private DataStringCollection messageSource;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4GetMessageSourceEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBox">The mailbox name in question.</param>
		/// <param name="messageName">The message name.</param>
		/// <param name="messageSource">The message data.</param>
		public Imap4GetMessageSourceEventArgs(Imap4CommandConnection connection, string mailBox, string messageName, DataStringCollection messageSource) : base(connection, mailBox)
		{
			this.messageName = messageName;
			// The collection has no setter, so handlers work with the instance passed in here
			// rather than assigning a new one.
			this.messageSource = messageSource;
		}

		/// <summary>
		/// Gets the message name.
		/// </summary>
		public string MessageName
		{
			get { return messageName; }
		}

		/// <summary>
		/// The message data.
		/// </summary>
		public DataStringCollection MessageSource
		{
			get { return messageSource; }
		}
	}
}
