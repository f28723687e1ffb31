using System;
using System.Collections;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The state of an IMAP4 session (RFC 3501).
	/// </summary>
	public enum Imap4ConnectionState
	{
		NonAuthenticated,
		Authenticated,
		Selected,
		Logout
	}

	/// <summary>
	/// The system flags of a message (RFC 3501 2.3.2).
	/// </summary>
	[Flags]
	public enum MailMessageFlags
	{
		None = 0,
		Seen = 1,
		Answered = 2,
		Flagged = 4,
		Deleted = 8,
		Draft = 16,
		Recent = 32
	}

	public delegate void Imap4CommandHandler(Imap4CommandConnection connection, Imap4CommandParams parameters);

	/// <summary>
	/// One message of a mailbox as the store keeps it: its file name, UID, flags and date.
	/// </summary>
	public class Imap4MessageItem
	{
		private string name;
		private int uid;
		private MailMessageFlags flags;
		private DateTime date;

		public Imap4MessageItem()
		{
			name = string.Empty;
			flags = MailMessageFlags.None;
			date = DateTime.Now;
		}

		public Imap4MessageItem(string name) : this()
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public int UID
		{
			get { return uid; }
			set { uid = value; }
		}

		public MailMessageFlags Flags
		{
			get { return flags; }
			set { flags = value; }
		}

		/// <summary>
		/// The internal date of the message.
		/// </summary>
		public DateTime Date
		{
			get { return date; }
			set { date = value; }
		}
	}

	public class Imap4MessageList : CollectionBase
	{
		public Imap4MessageItem this[int index]
		{
			get { return (Imap4MessageItem) InnerList[index]; }
		}

		public int Add(Imap4MessageItem item)
		{
			return InnerList.Add(item);
		}

		public void Remove(Imap4MessageItem item)
		{
			InnerList.Remove(item);
		}

		/// <summary>
		/// The message kept in the file called name (any case), or null.
		/// </summary>
		public Imap4MessageItem FindByName(string name)
		{
			foreach (Imap4MessageItem item in InnerList)
			{
				if (string.Compare(item.Name, name, true, CultureInfo.InvariantCulture) == 0) return item;
			}
			return null;
		}

		public Imap4MessageItem FindByUID(int uid)
		{
			foreach (Imap4MessageItem item in InnerList)
			{
				if (item.UID == uid) return item;
			}
			return null;
		}
	}

	/// <summary>
	/// A mailbox with the counters IMAP4 reports for it.
	/// </summary>
	public class Imap4MailBoxItem
	{
		private string name;
		private int uidValidity;
		private int uidNext;
		private bool isSubscribed;

		public Imap4MailBoxItem(string name)
		{
			this.name = name;
			this.uidNext = 1;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public int UIDValidity
		{
			get { return uidValidity; }
			set { uidValidity = value; }
		}

		/// <summary>
		/// The UID the next message of the mailbox gets.
		/// </summary>
		public int UIDNext
		{
			get { return uidNext; }
			set { uidNext = value; }
		}

		public bool IsSubscribed
		{
			get { return isSubscribed; }
			set { isSubscribed = value; }
		}
	}

	public class Imap4MailBoxList : CollectionBase
	{
		public Imap4MailBoxItem this[int index]
		{
			get { return (Imap4MailBoxItem) InnerList[index]; }
		}

		public int Add(Imap4MailBoxItem item)
		{
			return InnerList.Add(item);
		}

		public Imap4MailBoxItem FindByName(string name)
		{
			foreach (Imap4MailBoxItem item in InnerList)
			{
				if (string.Compare(item.Name, name, true, CultureInfo.InvariantCulture) == 0) return item;
			}
			return null;
		}
	}
}
