namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 get mail boxes event.
	/// </summary>
	public class Imap4GetMailBoxesEventArgs : Imap4ConnectionEventArgs
	{
		private string selectedMailBox;
		private Imap4MailBoxList mailBoxes;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4GetMailBoxesEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBoxes">The mail box list.</param>
		public Imap4GetMailBoxesEventArgs(Imap4CommandConnection connection, Imap4MailBoxList mailBoxes) : base(connection)
		{
			// Without a selected mailbox, the name is empty rather than null.
			this.selectedMailBox = string.Empty;
			// The list is kept by reference and has no setter, so handlers fill or read this same
			// list instead of replacing it.
			this.mailBoxes = mailBoxes;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4GetMailBoxesEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		/// <param name="mailBoxes">The mail box list.</param>
		/// <param name="selectedMailBox">The selected mail box.</param>
		public Imap4GetMailBoxesEventArgs(Imap4CommandConnection connection, Imap4MailBoxList mailBoxes, string selectedMailBox) : base(connection)
		{
			this.selectedMailBox = selectedMailBox;
			this.mailBoxes = mailBoxes;
		}

		/// <summary>
		/// Gets the selected mail box name.
		/// </summary>
		public string SelectedMailBox
		{
			get { return selectedMailBox; }
		}


		/// <summary>
		/// Gets the mail box list.
		/// </summary>
		public Imap4MailBoxList MailBoxes
		{
			get { return mailBoxes; }
		}
	}
}
