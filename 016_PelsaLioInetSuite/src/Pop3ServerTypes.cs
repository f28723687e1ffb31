using System;
using System.Collections;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The state of a POP3 session (RFC 1939).
	/// </summary>
	public enum Pop3ConnectionState
	{
		Authorization,
		Transaction,
		Update
	}

	public delegate void Pop3CommandHandler(Pop3CommandConnection connection, string command, TcpCommandParams parameters);
	public delegate void Pop3ConnectionEventHandler(object sender, Pop3ConnectionEventArgs e);
	public delegate void Pop3AuthenticateEventHandler(object sender, Pop3AuthenticateEventArgs e);
	public delegate void Pop3MailBoxEventHandler(object sender, Pop3MailBoxEventArgs e);
	public delegate void Pop3RetrieveEventHandler(object sender, Pop3RetrieveEventArgs e);
	public delegate void Pop3DeleteEventHandler(object sender, Pop3DeleteEventArgs e);
	public delegate void Pop3LoadMessageEventHandler(object sender, Pop3LoadMessageEventArgs e);

	public class Pop3ConnectionEventArgs : EventArgs
	{
		private Pop3CommandConnection connection;

		public Pop3ConnectionEventArgs(Pop3CommandConnection connection)
		{
			this.connection = connection;
		}

		public Pop3CommandConnection Connection
		{
			get { return connection; }
		}
	}

	/// <summary>
	/// A message file about to be listed; a handler may hide it with <see cref="CanLoad"/>.
	/// </summary>
	public class Pop3LoadMessageEventArgs : Pop3ConnectionEventArgs
	{
		private string fileName;
		private bool canLoad;

		public Pop3LoadMessageEventArgs(Pop3CommandConnection connection, string mailBoxPath, string fileName, bool canLoad) : base(connection)
		{
			this.fileName = fileName;
			this.canLoad = canLoad;
		}

		public string FileName
		{
			get { return fileName; }
		}

		public bool CanLoad
		{
			get { return canLoad; }
			set { canLoad = value; }
		}
	}

	/// <summary>
	/// One message of a mailbox as a POP3 session sees it.
	/// </summary>
	public class Pop3MessageItem
	{
		private string uid;
		private long size;
		private bool isDeleted;

		public Pop3MessageItem(string uid, long size)
		{
			this.uid = uid;
			this.size = size;
		}

		public string Uid
		{
			get { return uid; }
		}

		public long Size
		{
			get { return size; }
		}

		/// <summary>
		/// Marked by DELE; removed from the store when the session ends with QUIT.
		/// </summary>
		public bool IsDeleted
		{
			get { return isDeleted; }
			set { isDeleted = value; }
		}
	}

	/// <summary>
	/// A message kept in a file of the mailbox folder.
	/// </summary>
	public class Pop3FileMessageItem : Pop3MessageItem
	{
		private string path;

		public Pop3FileMessageItem(string uid, long size, string path) : base(uid, size)
		{
			this.path = path;
		}

		public string Path
		{
			get { return path; }
		}
	}

	public class Pop3MessageList : CollectionBase
	{
		public Pop3MessageItem this[int index]
		{
			get { return (Pop3MessageItem) InnerList[index]; }
		}

		public int Add(Pop3MessageItem item)
		{
			return InnerList.Add(item);
		}
	}
}
