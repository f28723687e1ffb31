/*
 * Defines the data an NNTP server exchanges with its host code: newsgroups, numbered articles, and
 * event argument objects. Through those objects, handlers report group statistics, fill article
 * lists and article lines, and accept posted articles. Each event argument carries the client
 * connection, and the connection type keeps a current group and article for each client. The list
 * types wrap CollectionBase with typed indexers. Groups are appended in the order they are added,
 * while articles are inserted in ascending number order, so a handler can add them in any order.
 */
using System;
using System.Collections;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Signature shared by the server's command routines: the connection, the command word and its
	/// parsed parameters.
	/// </summary>
	public delegate void NntpCommandHandler(NntpCommandConnection connection, string command, TcpCommandParams parameters);
	public delegate void NntpGetGroupInfoEventHandler(object sender, NntpGetGroupInfoEventArgs e);
	public delegate void NntpGetArticlesEventHandler(object sender, NntpGetArticlesEventArgs e);
	public delegate void NntpGetArticleSourceEventHandler(object sender, NntpGetArticleSourceEventArgs e);
	public delegate void NntpArticleReceivedEventHandler(object sender, NntpArticleReceivedEventArgs e);

	/// <summary>
	/// A newsgroup an <see cref="NntpServer"/> carries.
	/// </summary>
	public class NntpGroupItem
	{
		private string name;
		private bool allowPost;

		public NntpGroupItem(string name, bool allowPost)
		{
			this.name = name;
			this.allowPost = allowPost;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public bool AllowPost
		{
			get { return allowPost; }
			set { allowPost = value; }
		}
	}

	/// <summary>
	/// Groups stay in the order they were added and nothing rejects a second group with the same
	/// name, so GroupByName returns the first one.
	/// </summary>
	public class NntpGroupList : CollectionBase
	{
		public NntpGroupItem this[int index]
		{
			get { return (NntpGroupItem) InnerList[index]; }
		}

		public int Add(NntpGroupItem item)
		{
			return InnerList.Add(item);
		}

		/// <summary>
		/// The group called name (any case), or null.
		/// </summary>
		public NntpGroupItem GroupByName(string name)
		{
			foreach (NntpGroupItem item in InnerList)
			{
				// The comparison ignores case under the invariant culture, so "Comp.Lang" matches
				// "comp.lang" whatever the current thread's culture is.
				if (string.Compare(item.Name, name, true, CultureInfo.InvariantCulture) == 0) return item;
			}
			return null;
		}
	}

	/// <summary>
	/// One article of a group: its number there and its message ID.
	/// </summary>
	public class NntpArticleItem
	{
		private int articleNo;
		private string messageID;

		public NntpArticleItem(int articleNo, string messageID)
		{
			this.articleNo = articleNo;
			this.messageID = messageID;
		}

		public int ArticleNo
		{
			get { return articleNo; }
		}

		public string MessageID
		{
			get { return messageID; }
		}
	}

	/// <summary>
	/// Articles kept in number order.
	/// </summary>
	public class NntpArticleList : CollectionBase
	{
		public NntpArticleItem this[int index]
		{
			get { return (NntpArticleItem) InnerList[index]; }
		}

		public int Add(NntpArticleItem item)
		{
			// A linear scan stops at the first item whose number is not below the new one, and the
			// new item goes before it. For numbers 3, 5, 9, adding 7 stops at index 2 and gives 3,
			// 5, 7, 9; adding another 5 stops at index 1, ahead of the existing 5. The value
			// returned is that insert position.
			int i = 0;
			while (i < InnerList.Count && this[i].ArticleNo < item.ArticleNo) i++;
			InnerList.Insert(i, item);
			return i;
		}

		/// <summary>
		/// Returns the first article with this number, or null when none has it.
		/// </summary>
		public NntpArticleItem FindArticle(int articleNo)
		{
			foreach (NntpArticleItem item in InnerList)
			{
				if (item.ArticleNo == articleNo) return item;
			}
			return null;
		}

		/// <summary>
		/// Message IDs are matched with ordinal, case-sensitive string equality, unlike group
		/// names.
		/// </summary>
		public NntpArticleItem FindArticle(string messageID)
		{
			foreach (NntpArticleItem item in InnerList)
			{
				if (item.MessageID == messageID) return item;
			}
			return null;
		}
	}

	public class NntpConnectionEventArgs : EventArgs
	{
		private NntpCommandConnection connection;

		public NntpConnectionEventArgs(NntpCommandConnection connection)
		{
			this.connection = connection;
		}

		public NntpCommandConnection Connection
		{
			get { return connection; }
		}
	}

	/// <summary>
	/// Asks for the article count and number range of a group.
	/// </summary>
	public class NntpGetGroupInfoEventArgs : NntpConnectionEventArgs
	{
		private NntpGroupItem group;
		/// <summary>
		/// These stay 0 until a handler sets them, as do FirstArticle and LastArticle.
		/// </summary>
		private int articleCount;
		private int firstArticle;
		private int lastArticle;

		public NntpGetGroupInfoEventArgs(NntpCommandConnection connection, NntpGroupItem group) : base(connection)
		{
			this.group = group;
		}

		public NntpGroupItem Group { get { return group; } }
		public int ArticleCount { get { return articleCount; } set { articleCount = value; } }
		public int FirstArticle { get { return firstArticle; } set { firstArticle = value; } }
		public int LastArticle { get { return lastArticle; } set { lastArticle = value; } }
	}

	/// <summary>
	/// Asks for the articles of a group written since Date.
	/// </summary>
	public class NntpGetArticlesEventArgs : NntpConnectionEventArgs
	{
		private NntpGroupItem group;
		/// <summary>
		/// Created empty by the constructor for handlers to fill; its Add keeps the entries sorted
		/// by article number.
		/// </summary>
		private NntpArticleList articles;
		private DateTime date;
		private bool gmt;

		public NntpGetArticlesEventArgs(NntpCommandConnection connection, NntpGroupItem group, DateTime date, bool gmt) : base(connection)
		{
			this.group = group;
			this.date = date;
			this.gmt = gmt;
			this.articles = new NntpArticleList();
		}

		public NntpGroupItem Group { get { return group; } }
		public NntpArticleList Articles { get { return articles; } }
		public DateTime Date { get { return date; } }
		public bool GMT { get { return gmt; } }
	}

	/// <summary>
	/// Asks for the lines of one article, by number or by message ID.
	/// </summary>
	public class NntpGetArticleSourceEventArgs : NntpConnectionEventArgs
	{
		private NntpGroupItem group;
		/// <summary>
		/// Both the number and the message ID are settable, so a handler given one of them can fill
		/// in the other.
		/// </summary>
		private int articleNo;
		private string messageID;
		/// <summary>
		/// An empty collection that the handler fills with the article's lines.
		/// </summary>
		private DataStringCollection articleSource;
		/// <summary>
		/// False unless a handler sets it, since a bool field starts false.
		/// </summary>
		private bool success;

		public NntpGetArticleSourceEventArgs(NntpCommandConnection connection, NntpGroupItem group, int articleNo, string messageID) : base(connection)
		{
			this.group = group;
			this.articleNo = articleNo;
			this.messageID = messageID;
			this.articleSource = new DataStringCollection();
		}

		public NntpGroupItem Group { get { return group; } }
		public int ArticleNo { get { return articleNo; } set { articleNo = value; } }
		public string MessageID { get { return messageID; } set { messageID = value; } }
		public DataStringCollection ArticleSource { get { return articleSource; } }
		public bool Success { get { return success; } set { success = value; } }
	}

	/// <summary>
	/// A posted article to be stored in a group.
	/// </summary>
	public class NntpArticleReceivedEventArgs : NntpConnectionEventArgs
	{
		private NntpGroupItem group;
		private string messageID;
		/// <summary>
		/// The collection passed to the constructor is stored as is, so handlers work on the
		/// caller's own instance.
		/// </summary>
		private DataStringCollection articleSource;
		/// <summary>
		/// Also starts false; only a handler that sets it reports the article as stored.
		/// </summary>
		private bool success;

		public NntpArticleReceivedEventArgs(NntpCommandConnection connection, NntpGroupItem group, string messageID, DataStringCollection articleSource) : base(connection)
		{
			this.group = group;
			this.messageID = messageID;
			this.articleSource = articleSource;
		}

		public NntpGroupItem Group { get { return group; } }
		public string MessageID { get { return messageID; } }
		public DataStringCollection ArticleSource { get { return articleSource; } }
		public bool Success { get { return success; } set { success = value; } }
	}

	/// <summary>
	/// A client connection of an <see cref="NntpServer"/> with its selected group and article.
	/// </summary>
	public class NntpCommandConnection : CommandConnection
	{
		/// <summary>
		/// Selection kept per connection, null and 0 until server code assigns them; internal, so
		/// only code in this assembly can change them.
		/// </summary>
		internal NntpGroupItem currentGroup;
		internal int currentArticle;

		public NntpCommandConnection() : base()
		{
		}
	}
}
