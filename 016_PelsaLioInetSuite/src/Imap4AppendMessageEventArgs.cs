using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 append message event.
	/// </summary>
	public class Imap4AppendMessageEventArgs : Imap4MailBoxEventArgs
	{
		private MailMessageFlags flags;
		private DateTime date;
		private DataStringCollection messageSource;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4AppendMessageEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBox">The mailbox name in question.</param>
		/// <param name="flags">The message flags.</param>
		/// <param name="date">The message date.</param>
		/// <param name="messageSource">The message data.</param>
		public Imap4AppendMessageEventArgs(Imap4CommandConnection connection, string mailBox, MailMessageFlags flags, DateTime date, DataStringCollection messageSource) : base(connection, mailBox)
		{
			// All values are fixed at construction and exposed read-only. Only the inherited
			// Success, which starts true, can be changed by a handler.
			this.flags = flags;
			this.date = date;
			this.messageSource = messageSource;
		}

		/// <summary>
		/// Gets the message flags.
		/// </summary>
		public MailMessageFlags Flags
		{
			get { return flags; }
		}

		/// <summary>
		/// Gets the message date.
		/// </summary>
		public DateTime Date
		{
			get { return date; }
		}

		/// <summary>
		/// Gets the message data.
		/// </summary>
		public DataStringCollection MessageSource
		{
			get { return messageSource; }
		}
	}
}
