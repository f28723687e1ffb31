/*
 * Serves NNTP over TcpCommandServer: RegisterCommands maps each command name to a handler, and
 * each handler replies or throws NntpServerError carrying the reply code. The server keeps no
 * articles itself. Group info, article lists, article text and posted articles all pass through
 * events whose handlers fill or read the event args. Each connection keeps the selected group and
 * current article between commands. GROUP sets both; ARTICLE, HEAD, BODY, STAT, NEXT and LAST read
 * them. POST runs in two calls: the first starts multi-line input, and the second receives the
 * collected article.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// An NNTP server (RFC 977): LIST, GROUP, ARTICLE, HEAD, BODY, STAT, NEXT, LAST, POST,
	/// MODE READER and QUIT over the groups in <see cref="NewsGroups"/>. The articles come from
	/// the Get... events and posts go to <see cref="ArticleReceived"/>;
	/// <see cref="NntpFileHandler"/> keeps them in folders.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(NntpServer), "NntpServer.bmp")]
	public class NntpServer : TcpCommandServer
	{
		/// <summary>
		/// Keys into the component's Events list, one per event. They are static, so every instance
		/// uses the same keys.
		/// </summary>
		private static readonly object getGroupInfo = new object();
		private static readonly object getArticles = new object();
		private static readonly object getArticleSource = new object();
		private static readonly object articleReceived = new object();

		private NntpGroupList newsGroups;
		private bool allowPost;
		/// <summary>
		/// Kept so HandlePost can hand it to BeginMultiLine, which sends the collected article
		/// lines back to the POST handler.
		/// </summary>
		private NntpCommandInfo postCommand;

		/// <summary>
		/// Returns whatever the GetGroupInfo handlers put into the args. With no subscriber, the
		/// args keep their constructed values.
		/// </summary>
		private NntpGetGroupInfoEventArgs GetInfo(NntpCommandConnection connection, NntpGroupItem group)
		{
			NntpGetGroupInfoEventArgs args = new NntpGetGroupInfoEventArgs(connection, group);
			OnGetGroupInfo(args);
			return args;
		}

		private NntpArticleList GetArticleList(NntpCommandConnection connection)
		{
			NntpGetArticlesEventArgs args = new NntpGetArticlesEventArgs(connection, connection.currentGroup, DateTime.MinValue, false);
			OnGetArticles(args);
			return args.Articles;
		}

		/// <summary>
		/// Builds the whole reply, then writes it in one call. Lines starting with "." get a second
		/// dot so none can be taken as the end marker, e.g. ".sig" goes out as "..sig".
		/// </summary>
		private static void SendLines(NntpCommandConnection connection, string status, System.Collections.IList lines)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			text.Append(status).Append("\r\n");
			foreach (string line in lines)
			{
				text.Append(line.StartsWith(".") ? "." + line : line).Append("\r\n");
			}
			text.Append(".\r\n");
			connection.WriteString(text.ToString());
		}

		private void HandleList(NntpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			StringCollectionEx lines = new StringCollectionEx();
			foreach (NntpGroupItem group in newsGroups)
			{
				NntpGetGroupInfoEventArgs info = GetInfo(connection, group);
				// Each line reads "name last first flag", e.g. "misc.test 12 3 y". The flag is "y"
				// only when both the group and the server allow posting.
				lines.Add(string.Format("{0} {1} {2} {3}", group.Name, info.LastArticle, info.FirstArticle, group.AllowPost && allowPost ? "y" : "n"));
			}
			SendLines(connection, "215 list of newsgroups follows", lines);
		}

		private void HandleGroup(NntpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			NntpGroupItem group = newsGroups.GroupByName(parameters.Parameters.Trim());
			if (group == null)
			{
				throw new NntpServerError(command, "411 no such news group", 411);
			}
			NntpGetGroupInfoEventArgs info = GetInfo(connection, group);
			connection.currentGroup = group;
			// Selecting a group makes its first article current. The reply then gives the count,
			// the first and last numbers and the name.
			connection.currentArticle = info.FirstArticle;
			connection.WriteLine(string.Format("211 {0} {1} {2} {3} group selected", info.ArticleCount, info.FirstArticle, info.LastArticle, group.Name));
		}

		private void HandleArticle(NntpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			string value = parameters.Parameters.Trim();
			// An argument starting with "<" is a message ID. That form needs no selected group and
			// leaves the current article unchanged.
			bool byMessageID = value.StartsWith("<");
			if (!byMessageID && connection.currentGroup == null)
			{
				throw new NntpServerError(command, "412 no newsgroup has been selected", 412);
			}
			// An empty argument means the current article, and a non-numeric one gives -1. Either
			// way, a value below 1 ends in 420, e.g. "ARTICLE abc".
			int articleNo = byMessageID ? 0 : (StringUtils.IsEmpty(value) ? connection.currentArticle : StringUtils.StrToIntDef(value, -1));
			if (!byMessageID && articleNo < 1)
			{
				throw new NntpServerError(command, "420 no current article has been selected", 420);
			}

			NntpGetArticleSourceEventArgs args = null;
			if (byMessageID)
			{
				// A message ID is searched for in every group.
				foreach (NntpGroupItem group in newsGroups)
				{
					// The search stops at the first group whose handler reports success. The args
					// stay null only when there are no groups.
					args = new NntpGetArticleSourceEventArgs(connection, group, 0, value);
					OnGetArticleSource(args);
					if (args.Success) break;
				}
			}
			else
			{
				args = new NntpGetArticleSourceEventArgs(connection, connection.currentGroup, articleNo, string.Empty);
				OnGetArticleSource(args);
			}
			if (args == null || !args.Success)
			{
				throw new NntpServerError(command, byMessageID ? "430 no such article found" : "423 no such article number in this group", byMessageID ? 430 : 423);
			}
			// The current article becomes the number the handler reports, which need not equal the
			// one asked for.
			if (!byMessageID) connection.currentArticle = args.ArticleNo;

			int number = byMessageID ? 0 : args.ArticleNo;
			// The reply code stays as a "{0}" placeholder filled per command, e.g. number 5 and ID
			// "<x@y>" give "{0} 5 <x@y>", then "221 5 <x@y> head" for HEAD.
			string status = string.Format("{0} {1} {2}", "{0}", number, args.MessageID);
			DataStringCollection source = args.ArticleSource;
			int bodyStart = 0;
			while (bodyStart < source.Count && source[bodyStart].Length > 0) bodyStart++;
			StringCollectionEx lines = new StringCollectionEx();
			switch (command)
			{
				case "HEAD":
					for (int i = 0; i < bodyStart; i++) lines.Add(source[i]);
					SendLines(connection, string.Format(status, 221) + " head", lines);
					break;
				case "BODY":
					// The body starts after the blank separator line, which neither HEAD nor BODY
					// sends.
					for (int i = bodyStart + 1; i < source.Count; i++) lines.Add(source[i]);
					SendLines(connection, string.Format(status, 222) + " body", lines);
					break;
				case "STAT":
					connection.WriteLine(string.Format(status, 223) + " status");
					break;
				default:
					// ARTICLE, and any other name routed here, sends the whole source, separator
					// included.
					SendLines(connection, string.Format(status, 220) + " article", source);
					break;
			}
		}

		private void HandleNextLast(NntpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			if (connection.currentGroup == null)
			{
				throw new NntpServerError(command, "412 no newsgroup has been selected", 412);
			}
			NntpArticleList articles = GetArticleList(connection);
			NntpArticleItem found = null;
			// The list is taken to be in ascending number order. NEXT takes the first greater
			// number and LAST the last smaller one, e.g. current 5 with articles 3, 5, 8 gives 8
			// for NEXT and 3 for LAST.
			for (int i = 0; i < articles.Count; i++)
			{
				if (command == "NEXT" && articles[i].ArticleNo > connection.currentArticle) { found = articles[i]; break; }
				if (command == "LAST" && articles[i].ArticleNo < connection.currentArticle) found = articles[i];
			}
			if (found == null)
			{
				throw new NntpServerError(command, command == "NEXT" ? "421 no next article in this group" : "422 no previous article in this group",
					command == "NEXT" ? 421 : 422);
			}
			connection.currentArticle = found.ArticleNo;
			connection.WriteLine(string.Format("223 {0} {1} article retrieved", found.ArticleNo, found.MessageID));
		}

		private void HandlePost(NntpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			// No raw data means the bare POST command: posting is checked and multi-line input
			// starts. Otherwise the call carries the collected article.
			if (parameters.RawData == null)
			{
				if (!allowPost)
				{
					throw new NntpServerError(command, "440 posting not allowed", 440);
				}
				connection.BeginMultiLine(postCommand);
				connection.WriteLine("340 send article to be posted. End with <CR-LF>.<CR-LF>");
				return;
			}

			DataStringCollection article = parameters.RawData;
			HeaderFieldList fields = new HeaderFieldList();
			HeaderFieldList.GetHeaderFields(article, 0, fields);
			string messageID = HeaderFieldList.GetHeaderFieldValue(article, fields, "Message-ID");
			// A missing Message-ID is generated and inserted, so every group's handler receives
			// the same ID.
			if (StringUtils.IsEmpty(messageID))
			{
				messageID = MailUtils.GenerateMessageID(ServerName);
				HeaderFieldList.InsertHeaderFieldIfNeed(article, "Message-ID", messageID);
			}
			bool posted = false;
			// Newsgroups is split on commas and spaces. Unknown groups and groups that refuse
			// posts are skipped.
			foreach (string name in StringUtils.ExtractWords(HeaderFieldList.GetHeaderFieldValue(article, fields, "Newsgroups"), new char[] { ',', ' ' }))
			{
				NntpGroupItem group = newsGroups.GroupByName(name);
				if (group == null || !group.AllowPost) continue;
				NntpArticleReceivedEventArgs args = new NntpArticleReceivedEventArgs(connection, group, messageID, article);
				OnArticleReceived(args);
				// The post succeeds if any group's handler accepts it. With no accepted group,
				// including an empty Newsgroups line, the reply is 441.
				posted = posted || args.Success;
			}
			if (!posted)
			{
				throw new NntpServerError(command, "441 posting failed", 441);
			}
			connection.WriteLine("240 article posted ok");
		}

		private void HandleMode(NntpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			// MODE gets the same answer whatever its argument.
			connection.WriteLine(allowPost ? "200 posting allowed" : "201 no posting");
		}

		private void HandleQuit(NntpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			connection.WriteLineAndClose("205 closing connection - goodbye!");
		}

		protected override int GetDefaultPort()
		{
			return NntpUtils.DefaultNntpPort;
		}

		protected override void RegisterCommands()
		{
			// ARTICLE, HEAD, BODY and STAT share one handler, which branches on the command name,
			// and NEXT and LAST share another.
			AddCommand(new NntpCommandInfo("LIST", new NntpCommandHandler(HandleList)));
			AddCommand(new NntpCommandInfo("GROUP", new NntpCommandHandler(HandleGroup)));
			AddCommand(new NntpCommandInfo("ARTICLE", new NntpCommandHandler(HandleArticle)));
			AddCommand(new NntpCommandInfo("HEAD", new NntpCommandHandler(HandleArticle)));
			AddCommand(new NntpCommandInfo("BODY", new NntpCommandHandler(HandleArticle)));
			AddCommand(new NntpCommandInfo("STAT", new NntpCommandHandler(HandleArticle)));
			AddCommand(new NntpCommandInfo("NEXT", new NntpCommandHandler(HandleNextLast)));
			AddCommand(new NntpCommandInfo("LAST", new NntpCommandHandler(HandleNextLast)));
			postCommand = new NntpCommandInfo("POST", new NntpCommandHandler(HandlePost));
			AddCommand(postCommand);
			AddCommand(new NntpCommandInfo("MODE", new NntpCommandHandler(HandleMode)));
			AddCommand(new NntpCommandInfo("QUIT", new NntpCommandHandler(HandleQuit)));
		}

		protected override UserConnection CreateDefaultConnection()
		{
			return new NntpCommandConnection();
		}

		protected override void DoAcceptConnection(CommandConnection connection)
		{
			// The greeting code tells the client whether posting is allowed: 200 if so, 201 if
			// not.
			connection.WriteLine(allowPost ? "200 " + ServerName + " news server ready - posting allowed"
				: "201 " + ServerName + " news server ready - no posting allowed");
		}

		protected override void DoUnknownCommand(CommandConnection connection, TcpCommandParams parameters)
		{
			throw new NntpServerError(parameters.Command, "500 command not recognized", 500);
		}

		protected virtual void OnGetGroupInfo(NntpGetGroupInfoEventArgs e)
		{
			// Handlers are looked up by key at raise time. With no subscriber, nothing runs and
			// the args stay as they were.
			NntpGetGroupInfoEventHandler handler = (NntpGetGroupInfoEventHandler) Events[getGroupInfo];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnGetArticles(NntpGetArticlesEventArgs e)
		{
			NntpGetArticlesEventHandler handler = (NntpGetArticlesEventHandler) Events[getArticles];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnGetArticleSource(NntpGetArticleSourceEventArgs e)
		{
			NntpGetArticleSourceEventHandler handler = (NntpGetArticleSourceEventHandler) Events[getArticleSource];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnArticleReceived(NntpArticleReceivedEventArgs e)
		{
			NntpArticleReceivedEventHandler handler = (NntpArticleReceivedEventHandler) Events[articleReceived];
			if (handler != null) handler(this, e);
		}

		public NntpServer() : base()
		{
			newsGroups = new NntpGroupList();
			// Posting is on by default.
			allowPost = true;
		}

		public NntpGroupList NewsGroups
		{
			get { return newsGroups; }
		}

		public event NntpGetGroupInfoEventHandler GetGroupInfo
		{
			add { Events.AddHandler(getGroupInfo, value); }
			remove { Events.RemoveHandler(getGroupInfo, value); }
		}

		public event NntpGetArticlesEventHandler GetArticles
		{
			add { Events.AddHandler(getArticles, value); }
			remove { Events.RemoveHandler(getArticles, value); }
		}

		public event NntpGetArticleSourceEventHandler GetArticleSource
		{
			add { Events.AddHandler(getArticleSource, value); }
			remove { Events.RemoveHandler(getArticleSource, value); }
		}

		public event NntpArticleReceivedEventHandler ArticleReceived
		{
			add { Events.AddHandler(articleReceived, value); }
			remove { Events.RemoveHandler(articleReceived, value); }
		}
	}

	/// <summary>
	/// A refused NNTP command; the message starts with the reply code.
	/// </summary>
	[Serializable]
	public class NntpServerError : TcpCommandServerError
	{
		public NntpServerError(string command, string message, int errorCode) : base(command, message, errorCode)
		{
		}
	}
}
