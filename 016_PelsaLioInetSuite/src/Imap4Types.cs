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
	}

	/// <summary>
	/// A mailbox with the counters IMAP4 reports for it.
	/// </summary>
	public class Imap4MailBoxItem
	{
		private string name;
		private string uidValidity;
		private int uidNext;
		private bool isSubscribed;
		private object data;

		public Imap4MailBoxItem(string name)
		{
			this.name = name;
			this.uidValidity = "0";
			this.uidNext = 1;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string UIDValidity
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

		/// <summary>
		/// Data a mailbox store keeps with the mailbox (the file handler's message counter).
		/// </summary>
		public object Data
		{
			get { return data; }
			set { data = value; }
		}
	}

	/// <summary>
	/// Reads and writes the counters of one mailbox.
	/// </summary>
	public class Imap4MailBoxStore
	{
		public const string LoadError = "Cannot load mailbox";
		public static int Version = 1;

		private Imap4MailBoxItem mailBox;

		public Imap4MailBoxStore(Imap4MailBoxItem mailBox)
		{
			this.mailBox = mailBox;
		}

		public virtual void Load(System.IO.Stream stream)
		{
			NonClosingBinaryReader reader = new NonClosingBinaryReader(stream);
			if (reader.ReadInt32() != Version)
			{
				throw new StreamError(LoadError);
			}
			mailBox.UIDValidity = reader.ReadString();
			mailBox.UIDNext = reader.ReadInt32();
			mailBox.IsSubscribed = reader.ReadBoolean();
			mailBox.Data = reader.ReadInt32();
		}

		public virtual void Save(System.IO.Stream stream)
		{
			NonClosingBinaryWriter writer = new NonClosingBinaryWriter(stream);
			writer.Write(Version);
			writer.Write(mailBox.UIDValidity == null ? string.Empty : mailBox.UIDValidity);
			writer.Write(mailBox.UIDNext);
			writer.Write(mailBox.IsSubscribed);
			writer.Write(mailBox.Data is int ? (int) mailBox.Data : 0);
			writer.Flush();
		}
	}

	/// <summary>
	/// A mailbox to be renamed.
	/// </summary>
	public class Imap4RenameMailBoxEventArgs : Imap4ConnectionEventArgs
	{
		private string currentName;
		private string newName;
		private bool success;

		public Imap4RenameMailBoxEventArgs(Imap4CommandConnection connection, string currentName, string newName) : base(connection)
		{
			this.currentName = currentName;
			this.newName = newName;
			this.success = true;
		}

		public string CurrentName { get { return currentName; } }
		public string NewName { get { return newName; } }
		public bool Success { get { return success; } set { success = value; } }
	}

	public delegate void Imap4AuthenticateEventHandler(object sender, Imap4AuthenticateEventArgs e);
	public delegate void Imap4GetMailBoxesEventHandler(object sender, Imap4GetMailBoxesEventArgs e);
	public delegate void Imap4UpdateMailBoxEventHandler(object sender, Imap4UpdateMailBoxEventArgs e);
	public delegate void Imap4MailBoxEventHandler(object sender, Imap4MailBoxEventArgs e);
	public delegate void Imap4RenameMailBoxEventHandler(object sender, Imap4RenameMailBoxEventArgs e);
	public delegate void Imap4MessagesEventHandler(object sender, Imap4MessagesEventArgs e);
	public delegate void Imap4MessageEventHandler(object sender, Imap4MessageEventArgs e);
	public delegate void Imap4GetMessageSourceEventHandler(object sender, Imap4GetMessageSourceEventArgs e);
	public delegate void Imap4AppendMessageEventHandler(object sender, Imap4AppendMessageEventArgs e);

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
	}
}
