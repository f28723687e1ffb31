namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 search message event.
	/// </summary>
	public class Imap4SearchMessageEventArgs : Imap4ConnectionEventArgs
	{
		private string criteria;
		private Imap4MessageItem message;
		private DataStringCollection messageSource;
		private bool matches;
		private bool handled;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4SearchMessageEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="criteria">The search criteria.</param>
		/// <param name="message">The message to be checked for search criteria.</param>
		/// <param name="messageSource">The message data.</param>
		public Imap4SearchMessageEventArgs(Imap4CommandConnection connection, string criteria, Imap4MessageItem message, DataStringCollection messageSource) : base(connection)
		{
			this.criteria = criteria;
			this.message = message;
			this.messageSource = messageSource;
			// Both start false. A message counts as a match only when a handler sets Matches, and
			// Handled stays false unless a handler sets it.
			this.matches = false;
			this.handled = false;
		}

		/// <summary>
		/// Gets the search criteria.
		/// </summary>
		public string Criteria
		{
			get { return criteria; }
		}

		/// <summary>
		/// Gets the message information.
		/// </summary>
		public Imap4MessageItem Message
		{
			get { return message; }
		}

		/// <summary>
		/// Gets the message data.
		/// </summary>
		public DataStringCollection MessageSource
		{
			get { return messageSource; }
		}

		/// <summary>
		/// Gets or sets a value indicating wether the message matches the search criteria or not.
		/// </summary>
		public bool Matches
		{
			get { return matches; }
			set { matches = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating wether this event is handled by the application or not.
		/// </summary>
		public bool Handled
		{
			get { return handled; }
			set { handled = value; }
		}
	}
}
