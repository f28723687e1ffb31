using System;
using System.Globalization;
using System.Collections;
using System.ComponentModel;
using System.Net.Sockets;
using System.Drawing;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides the functionality for the NNTP protocol.
	/// </summary>
	/// <example>
	/// <para>Check for connection with an NNTP server using the 
	/// <see cref="PelsaLio.InetSuite.Nntp.GroupOverview">Nntp</see> component:</para>
	/// <code>
	/// using System;
	/// using System.Windows.Forms;
	/// using PelsaLio.InetSuite;
	/// using System.Drawing;
	/// 
	///
	/// public class NntpSample : Form
	/// {
	///		private Nntp nntp;
	///		private TextBox tbHost;
	///		private Button btnConnection;
	/// 		
	///		public NntpSample()
	///		{
	///			nntp = new Nntp();
	///			tbHost = new TextBox();
	///			btnConnection = new Button();
	/// 
	///			SuspendLayout();
	///			tbHost.Location = new Point(10, 10);
	///			tbHost.Size = new Size(260, 20);
	///			tbHost.TabIndex = 0;
	///			tbHost.Text = "put your host here";
	///
	///			btnConnection.Location = new Point(280, 10);
	///			btnConnection.Size = new Size(120, 20);
	///			btnConnection.TabIndex = 1;
	///			btnConnection.Text = "Check Connection";
	///			btnConnection.Click += new EventHandler(btnConnection_Click);
	///			
	///			AutoScaleBaseSize = new Size(5, 13);
	///			ClientSize = new Size(410, 50);
	///			Text = "Nntp Sample";
	///			Controls.AddRange(new Control[] { btnConnection, tbHost});
	///			ResumeLayout(false);
	///		}
	///
	///		private void btnConnection_Click(object sender, System.EventArgs e)
	///		{
	///			nntp.Server = tbHost.Text;
	///
	///			try
	///			{
	///				nntp.Open();
	///				nntp.GroupOverview(1);
	///				MessageBox.Show("NNTP connection is OK", "Nntp Sample");
	///			}
	///			catch (Exception ex)
	///			{
	///				MessageBox.Show(
	///					"Connection error: {0}" + ex.Message,
	///					"Nntp Sample");
	///			}
	///			finally
	///			{
	///				nntp.Close();
	///			}
	///		}
	///
	///		public static void Main()
	///		{
	///			Application.EnableVisualStyles();
	///			new NntpSample();
	///		}
	///	}
	/// </code>
	/// </example>
	[System.Drawing.ToolboxBitmap(typeof(Nntp), "Nntp.bmp")]
	public class Nntp : TcpCommandClient
	{
		/// <summary>
		/// A special return code of a method SendCommandSync(). 
		/// Indicates that an expected response is not a regular NNTP response.
		/// </summary>
		public const int NNTP_RESPONSELINESNEEDED = 10;

		/// <summary>
		/// Static keys for the handler entries in the component's Events list.
		/// </summary>
		private static readonly object getGroupInfo = new Object();
		private static readonly object groupOverviewing = new Object();

		private NntpModeType modeType;
		private bool canPost;
		private bool canStream;
		private NewsGroupInfo currentGroup;
		/// <summary>
		/// Nonzero only while Check waits for its replies. It switches GetResponseCode from parsing
		/// codes to counting lines.
		/// </summary>
		private int responseLinesNeeded;
		private string newsAgent;

		#region Private methods

		/// <summary>
		/// Splits the status line on spaces and tabs. An index past the end yields an empty string
		/// instead of throwing. For "223 3000234 &lt;id@host&gt;", word 2 is the message ID.
		/// </summary>
		private string ExtractWordFromResponse(int wordNo)
		{
			string[] words = StringUtils.ExtractWords(this.Response.ToString(), 
				new char[]{' ', '\t'});
			return (words.Length > wordNo) ? words[wordNo] : string.Empty;
		}

		private void ParseGroups(IList list, bool details)
		{
			// One instance serves every line, and ArticleCount is never set by this parse. Event
			// handlers must copy the values they need.
			NewsGroupInfo groupInfo = new NewsGroupInfo();
			
			foreach (string response in this.Response)
			{
				string[] words = StringUtils.ExtractWords(response, 
					new char[]{' ', '\t'});
				groupInfo.GroupName = (words.Length > 0) ? words[0] : string.Empty;
				// A LIST line is "name last first flag". "misc.test 3002322 3000234 y" gives Last
				// 3002322, First 3000234 and posting allowed. Non-numeric fields become 0.
				groupInfo.LastArticle = (words.Length > 1) ? StringUtils.StrToIntDef(words[1], 0) : 0;
				groupInfo.FirstArticle = (words.Length > 2) ? StringUtils.StrToIntDef(words[2], 0) : 0;
				// Only "y", in any case, allows posting. Any other or missing flag gives false.
				groupInfo.AllowPost = (words.Length > 3) ? words[3].Trim().ToUpper(CultureInfo.InvariantCulture) == "Y" : false;

				this.OnGetGroupInfo(new GroupInfoEventArgs(groupInfo));

				// With details the raw server line is returned. Otherwise only the group name is
				// returned.
				if (details)
				{
					list.Add(response);
				}
				else
				{
					list.Add(groupInfo.GroupName);
				}
			}
		}

		private void ParseOverview()
		{
			ArticleInfo info = new ArticleInfo();
			foreach (string s in this.Response)
			{
				info.Parse(s);
				this.OnGroupOverviewing(new GroupOverviewEventArgs(info));
			}
		}

		private void AssignXNewsreader(DataStringCollection article)
		{
			HeaderFieldList.InsertHeaderFieldIfNeed(article, "X-Newsreader", this.NewsAgent);
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Raises the <see cref="GetGroupInfo"/> event.
		/// </summary>
		/// <param name="e">A <see cref="GroupInfoEventArgs"/> that contains the event data.</param>
		protected virtual void OnGetGroupInfo(GroupInfoEventArgs e)
		{
			GroupInfoEventHandler getGroupInfoDelegate = (GroupInfoEventHandler) Events[getGroupInfo];
			if (getGroupInfoDelegate != null)
			{
				getGroupInfoDelegate(this, e);
			}
		}

		/// <summary>
		/// Raises the <see cref="GroupOverviewing"/> event.
		/// </summary>
		/// <param name="e">A <see cref="GroupOverviewEventArgs"/> that contains the event data.</param>
		protected virtual void OnGroupOverviewing(GroupOverviewEventArgs e)
		{
			GroupOverviewEventHandler groupOverviewingDelegate = (GroupOverviewEventHandler) Events[groupOverviewing];
			if (groupOverviewingDelegate != null)
			{
				groupOverviewingDelegate(this, e);
			}
		}

		/// <summary>
		/// Gets a default port for the NNTP protocol.
		/// </summary>
		/// <returns></returns>
		protected override int GetDefaultPort()
		{
			return NntpUtils.DefaultNntpPort;
		}

		/// <summary>
		/// Gets a respond code from a response.
		/// </summary>
		/// <param name="response">A response from the NNTP server.</param>
		/// <returns>A response code.</returns>
		protected override int GetResponseCode(string response)
		{
			// Reply-code rules: during Check the result is 0 until Response holds exactly the
			// expected line count, then NNTP_RESPONSELINESNEEDED. Otherwise the first three
			// characters are parsed ("220 ok" gives 220, non-digits give 0). A lone "." multi-line
			// terminator gives 1, and other short lines give 0.
			int result = 0;
			if (this.responseLinesNeeded > 0)
			{
				if (this.responseLinesNeeded == this.Response.Count)
				{
					result = NNTP_RESPONSELINESNEEDED;
				}				
			} 
			else if (response.Length > 2)
			{
				result = StringUtils.StrToIntDef(response.Substring(0, 3), 0);
			}
			else if (response == ".")
			{
				result = 1;
			}
			return result;
		}

		/// <summary>
		/// Opens an NNTP session.
		/// </summary>
		protected override void OpenSession()
		{
			// Greeting 200 means posting is allowed, and 201 means it is not.
			this.WaitResponse(200, 201);

			this.canPost = this.LastResponseCode == 200;
			this.canStream = false;

			// TLS is started after the greeting and before any MODE command.
			this.ExplicitStartTls();

			// add reader or stream mode
			switch (this.ModeType)
			{
				case NntpModeType.Reader:
					this.SendNntpCommand("MODE READER", 200, 201);
					// The MODE READER reply replaces the posting permission taken from the
					// greeting.
					this.canPost = this.LastResponseCode == 200;
					break;
				case NntpModeType.Stream:
					// A MODE STREAM failure raised as SocketError is swallowed. CanStream stays
					// false and the session continues.
					try
					{
						const string modeStream = "MODE STREAM";
						this.SendNntpCommand(modeStream, 203);
						this.canStream = true;
					}
					catch (SocketError)
					{
						//Mode Stream is not supported
					}
					break;
			}
		}

		/// <summary>
		/// Closes the current NNTP session.
		/// </summary>
		protected override void CloseSession()
		{
			this.SendSilentCommand("QUIT", 205);
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="Nntp"/> class.
		/// </summary>
		public Nntp()
		{
			this.currentGroup = new NewsGroupInfo();
			this.modeType = NntpModeType.Default;
			this.canPost = false;
			this.canStream = false;
			this.responseLinesNeeded = 0;
			// Must match the DefaultValue attribute on NewsAgent.
			this.newsAgent = "Clever Internet Suite v 7.2";
		}

		/// <summary>
		/// Starts an SSL session.
		/// </summary>
		public override void StartTls()
		{
			// The server must answer 382 before the base class starts the TLS handshake.
			SendCommandSync("STARTTLS", 382);
			base.StartTls ();
		}

		/// <summary>
		/// Authenticates an user.
		/// </summary>
		public void Authenticate()
		{
			// 281 means the user is accepted without a password. 381 asks for AUTHINFO PASS.
			this.SendCommandSync("AUTHINFO USER {0}", new int[] { 281, 381 }, this.UserName);
			if (this.LastResponseCode == 381)
			{
				this.SendCommandSync("AUTHINFO PASS {0}", 281, this.Password);
			}
		}

		/// <summary>
		/// Sends an NNTP command to the NNTP server.
		/// </summary>
		/// <param name="command">An NNTP command ti send.</param>
		/// <param name="okResponses">Valid responses for the command.</param>
		public void SendNntpCommand(string command, params int[] okResponses)
		{
			try
			{
				// On 480 or 450, and only when a user name or password is set, authentication runs
				// and the command is resent once. A second failure propagates. Otherwise the
				// original exception is rethrown with its stack intact.
				this.SendCommandSync(command, okResponses);
			}
			catch (SocketError)
			{
				if ((LastResponseCode == 480 || LastResponseCode == 450) && 
					(!StringUtils.IsEmpty(this.UserName) || !StringUtils.IsEmpty(this.Password)))
				{
					this.Authenticate();
					this.SendCommandSync(command, okResponses);
				}
				else throw;
			}
		}

		/// <summary>
		/// Sends a formatted NNTP command to the NNTP server.
		/// </summary>
		/// <param name="command">Format string for an NNTP command to send.</param>
		/// <param name="okResponses">Valid responses for the command.</param>
		/// <param name="args">An parameters for formatting an NNTP command.</param>
		public void SendNntpCommand(string command, int[] okResponses, params object[] args)
		{
			// The command is a string.Format pattern, so literal braces in it must be doubled.
			// Arguments may contain braces freely.
			this.SendNntpCommand(string.Format(command, args), okResponses);
		}

		#region GroupInfo stuff

		/// <summary>
		/// Executes the LIST command that returns available newsgroups.
		/// </summary>
		/// <returns></returns>
		public string[] GetGroups()
		{
			return this.GetGroups(false);
		}

		/// <summary>
		/// Executes the LIST command that returns available newsgroups.
		/// </summary>
		/// <param name="details">If true the list will contain extended information
		/// for every read newsgroup.</param>
		/// <returns></returns>
		public string[] GetGroups(bool details)
		{
			StringCollectionEx groups = new StringCollectionEx();
			// 215 starts a multi-line listing, which must be read fully before parsing.
			this.SendNntpCommand("LIST", 215);
			this.WaitMultipleLines();
			this.ParseGroups(groups, details);

			return groups.ToArray();
		}

		/// <summary>
		/// Executes the NEWGROUPS command that returns list new groups.
		/// </summary>
		/// <param name="date">A time when a newsgroup was created.</param>
		/// <param name="GMT">Is the <see cref="date"/> in GMT or not.</param>
		/// <returns></returns>
		public string[] GetNewGroups(DateTime date, bool GMT)
		{
			return this.GetNewGroups(date, GMT, string.Empty, false);
		}

		/// <summary>
		/// Executes the NEWGROUPS command that returns list new groups.
		/// </summary>
		/// <param name="date">A time when a newsgroup was created.</param>
		/// <param name="GMT">Is the <see cref="date"/> in GMT or not.</param>
		/// <param name="distributions">Distributions of the message.</param>
		/// <param name="details">If true the list will contain extended information
		/// for every read newsgroup.</param>
		/// <returns></returns>
		public string[] GetNewGroups(DateTime date, bool GMT, string distributions, bool details)
		{
			StringCollectionEx groups = new StringCollectionEx();
			// The date query is built by NntpUtils. Only 231 is accepted.
			this.SendNntpCommand("NEWGROUPS {0}", new int[] { 231 }, 
				NntpUtils.BuildNntpQuery(date, GMT, distributions));
			this.WaitMultipleLines();
			this.ParseGroups(groups, details);

			return groups.ToArray();
		}

		/// <summary>
		/// Executes the NEWNEWS command that returns new articles.
		/// </summary>
		/// <param name="newsGroup">The name of a newsgroup.</param>
		/// <param name="date">A time when articles were created.</param>
		/// <param name="GMT">Is the <see cref="date"/> in GMT or not.</param>
		/// <returns></returns>
		public string[] GetNewArticles(string newsGroup, DateTime date, bool GMT)
		{
			return this.GetNewArticles(newsGroup, date, GMT, string.Empty);
		}

		/// <summary>
		/// Executes the NEWNEWS command that returns new articles.
		/// </summary>
		/// <param name="newsGroup">A name of a newsgroup.</param>
		/// <param name="date">A time when articles were created.</param>
		/// <param name="GMT">Is the <see cref="date"/> in GMT or not.</param>
		/// <param name="distributions">Distributions of the message.</param>
		/// <returns></returns>
		public string[] GetNewArticles(string newsGroup, DateTime date, bool GMT, string distributions)
		{
			this.SendNntpCommand("NEWNEWS {0} {1}", new int[] { 230 }, 
				newsGroup, NntpUtils.BuildNntpQuery(date, GMT, distributions));
			this.WaitMultipleLines();

			// The message-ID lines are returned as received. No parsing is done and no event is
			// raised.
			return this.Response.ToArray();
		}

		#endregion

		#region Article stuff

		/// <summary>
		/// Executes the GROUP command that selects a newsgroup as current.
		/// </summary>
		/// <param name="name">A newsgroup to select.</param>
		public void SelectGroup(string name)
		{
			this.SendNntpCommand("GROUP {0}", new int[] {211}, name);

			// A GROUP reply is "211 count first last name". For example, "211 1234 3000234 3002322
			// misc.test" gives count 1234, first 3000234 and last 3002322. Note that first comes
			// before last here, unlike in LIST lines.
			string[] words = StringUtils.ExtractWords(this.Response.ToString(), new char[]{' ', '\t'});

			this.CurrentGroup.ArticleCount = words.Length > 1 ? StringUtils.StrToIntDef(words[1], 0) : 0;
			this.CurrentGroup.FirstArticle = words.Length > 2 ? StringUtils.StrToIntDef(words[2], 0) : 0;
			this.CurrentGroup.LastArticle = words.Length > 3 ? StringUtils.StrToIntDef(words[3], 0) : 0;
			
			this.CurrentGroup.GroupName = words.Length > 4 ? words[4] : string.Empty;
			// Posting permission comes from the session-wide CanPost, not from a per-group flag.
			this.CurrentGroup.AllowPost = this.CanPost;
		}

		/// <summary>
		/// Executes the STAT command that selects an article as current.
		/// </summary>
		/// <param name="articleNo">A number of an article to select.</param>
		/// <returns>A MessageID for the selectd article.</returns>
		public string SelectArticle(int articleNo)
		{
			this.SendNntpCommand("STAT {0}", new int[] {223}, articleNo);

			// STAT, LAST and NEXT all reply "223 number message-id", so word 2 is returned.
			return this.ExtractWordFromResponse(2);
		}

		/// <summary>
		/// Executes the LAST command that selects the previous article as current.
		/// </summary>
		/// <returns>A MessageID for the selected article.</returns>
		public string Prev()
		{
			this.SendNntpCommand("LAST", 223);

			return this.ExtractWordFromResponse(2);
		}

		/// <summary>
		/// Executes the NEXT command that selects the next article as current.
		/// </summary>
		/// <returns>A MessageID for the selected article.</returns>
		public string Next()
		{
			this.SendNntpCommand("NEXT", 223);

			return this.ExtractWordFromResponse(2);
		}

		/// <summary>
		/// Executes the POST command that sends an article to the current selected newsgroup.
		/// </summary>
		/// <param name="article">An article that the nwesgroup will be posted.</param>
		public void PostArticle(string[] article)
		{
			DataStringCollection list = new DataStringCollection();
			list.AddRange(article);
			this.PostArticle(list);
		}

		/// <summary>
		/// Executes the POST command that sends an article to the current selected newsgroup.
		/// </summary>
		/// <param name="article">An article that the nwesgroup will be posted.</param>
		public void PostArticle(DataStringCollection article)
		{
			// The header is added before POST is sent. 340 must arrive before the data, and 240
			// after the "." terminator.
			this.AssignXNewsreader(article);
			this.SendNntpCommand("POST", 340);
			this.SendMultipleData(article, ".");
            this.WaitResponse(240);
		}

		/// <summary>
		/// Executes the POST command that sends an article to the current selected newsgroup.
		/// </summary>
		/// <param name="article">A mail message that the nwesgroup will be posted.</param>
		public void PostArticle(MailMessage article)
		{
			DataStringCollection base64Data = new DataStringCollection();
			article.SaveMessage(base64Data);
			this.PostArticle(base64Data);
		}

		/// <summary>
		/// Executes the POST command that sends an article to the current selected newsgroup.
		/// </summary>
		/// <param name="article">A mail message that the nwesgroup will be posted.</param>
		/// <param name="reference">A MessageID of the article replying to.</param>
		/// <param name="newsGroup">The newsGroup which the message will be posted to.</param>
		public void PostArticle(MailMessage article, string reference, string newsGroup)
		{
			// A reference is appended only if an identical string is not already present. Existing
			// entries keep their order. A null or empty reference leaves References untouched. The
			// caller's MailMessage is changed.
			if (!StringUtils.IsEmpty(reference))
			{
				StringCollectionEx references = new StringCollectionEx();
				if (article.References != null)
					references.AddRange(article.References);
				if (references.IndexOf(reference) < 0)
				{
					references.Add(reference);
					article.References = references.ToArray();
				}
			}

			// The same rule applies to the newsgroup: it is appended once if missing, and empty
			// input is skipped.
			if (!StringUtils.IsEmpty(newsGroup))
			{
				StringCollectionEx newsGroups = new StringCollectionEx();
				if (article.NewsGroups != null)
					newsGroups.AddRange(article.NewsGroups);
				if (newsGroups.IndexOf(newsGroup) < 0)
				{
					newsGroups.Add(newsGroup);
					article.NewsGroups = newsGroups.ToArray();
				}
			}

			this.PostArticle(article);
		}

		/// <summary>
		/// Executes the ARTICLE command that returns a current article.
		/// </summary>
		/// <returns></returns>
		public string[] GetArticle()
		{
			// Every ARTICLE, HEAD and BODY call reads the status line, then the multi-line data
			// into Response, and returns a copy of it.
			this.SendNntpCommand("ARTICLE", 220);
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the ARTICLE command that returns an article.
		/// </summary>
		/// <param name="articleNo">A number of an article to select.</param>
		/// <returns></returns>
		public string[] GetArticle(int articleNo)
		{
			this.SendNntpCommand("ARTICLE {0}", new int[] {220}, articleNo);
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the ARTICLE command that returns an article.
		/// </summary>
		/// <param name="messageID">A MessageID of an article to select.</param>
		/// <returns></returns>
		public string[] GetArticle(string messageID)
		{
			this.SendNntpCommand("ARTICLE {0}", new int[] {220}, NntpUtils.GetNormMessageID(messageID));
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the ARTICLE command because returns a current article.
		/// </summary>
		public void GetArticle(MailMessage article)
		{
			this.GetArticle();
			// The string-array overload has filled Response, and LoadMessage parses from it.
			article.LoadMessage(this.Response);
		}

		/// <summary>
		/// Executes the ARTICLE command that returns an article.
		/// </summary>
		/// <param name="articleNo">A number of an article to select.</param>
		public void GetArticle(int articleNo, MailMessage article)
		{
			this.GetArticle(articleNo);
			article.LoadMessage(this.Response);
		}

		/// <summary>
		/// Executes the ARTICLE command that returns an article.
		/// </summary>
		/// <param name="messageID">A MessageID of an article to select.</param>
		public void GetArticle(string messageID, MailMessage article)
		{
			this.GetArticle(messageID);
			article.LoadMessage(this.Response);
		}

		/// <summary>
		/// Executes the HEAD command that returns header of a current article.
		/// </summary>
		/// <returns></returns>
		public string[] GetHeader()
		{
			this.SendNntpCommand("HEAD", 221);
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the HEAD command that returns header of an article.
		/// </summary>
		/// <param name="articleNo">A number of an article to select.</param>
		/// <returns></returns>
		public string[] GetHeader(int articleNo)
		{
			this.SendNntpCommand("HEAD {0}", new int[] {221}, articleNo);
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the HEAD command that returns header of an article.
		/// </summary>
		/// <param name="messageID">A MessageID of an article to select.</param>
		/// <returns></returns>
		public string[] GetHeader(string messageID)
		{
			this.SendNntpCommand("HEAD {0}", new int[] {221}, NntpUtils.GetNormMessageID(messageID));
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the HEAD command that returns header of a current article.
		/// </summary>
		public void GetHeader(MailMessage header)
		{
			this.GetHeader();
			header.LoadMessage(this.Response);
		}

		/// <summary>
		/// Executes the HEAD command that returns header of an article.
		/// </summary>
		/// <param name="articleNo">A number of an article to select.</param>
		public void GetHeader(int articleNo, MailMessage header)
		{
			this.GetHeader(articleNo);
			header.LoadMessage(this.Response);
		}

		/// <summary>
		/// Executes the HEAD command that returns header of an article.
		/// </summary>
		/// <param name="messageID">A MessageID of an article to select.</param>
		public void GetHeader(string messageID, MailMessage header)
		{
			this.GetHeader(messageID);
			header.LoadMessage(this.Response);
		}

		/// <summary>
		/// Executes the BODY command that returns body of a current article.
		/// </summary>
		/// <returns></returns>
		public string[] GetBody()
		{
			this.SendNntpCommand("BODY", 222);
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the BODY command that returns body of an article.
		/// </summary>
		/// <param name="articleNo">A number of an article to select.</param>
		/// <returns></returns>
		public string[] GetBody(int articleNo)
		{
			this.SendNntpCommand("BODY {0}", new int[] {222}, articleNo);
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the BODY command that returns body of an article.
		/// </summary>
		/// <param name="messageID">A MessageID of an article to select.</param>
		/// <returns></returns>
		public string[] GetBody(string messageID)
		{
			this.SendNntpCommand("BODY {0}", new int[] {222}, NntpUtils.GetNormMessageID(messageID));
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the IHAVE command, that transfers an article to a server.
		/// </summary>
		/// <param name="messageID">A MessageID of the article that separates it.</param>
		/// <param name="article">An article to send.</param>
		public void IHave(string messageID, string[] article)
		{
			DataStringCollection list = new DataStringCollection();
			list.AddRange(article);
			this.IHave(messageID, list);
		}

		/// <summary>
		/// Executes the IHAVE command, that transfers an article to a server.
		/// </summary>
		/// <param name="messageID">A MessageID of the article that separates it.</param>
		/// <param name="article">An article to send.</param>
		public void IHave(string messageID, DataStringCollection article)
		{
			this.AssignXNewsreader(article);
			// 335 asks for the article, and 235 confirms the transfer after the "." terminator.
			this.SendNntpCommand("IHAVE {0}", new int[] { 335 }, NntpUtils.GetNormMessageID(messageID));
			this.SendMultipleData(article, ".");
			this.WaitResponse(235);
		}

		/// <summary>
		/// Executes the IHAVE command, that transfers an article to a server.
		/// </summary>
		/// <param name="messageID">A MessageID of the article that separates it.</param>
		/// <param name="article">A mail message to send.</param>
		public void IHave(string messageID, MailMessage article)
		{
			DataStringCollection base64Data = new DataStringCollection();
			article.SaveMessage(base64Data);
			this.IHave(messageID, base64Data);
		}
		
		/// <summary>
		/// Executes the CHECK command, that checks a server for the required message ID.
		/// </summary>
		/// <param name="messageIds">Required message IDs.</param>
		/// <returns></returns>
		public string[] Check(params string[] messageIds)
		{
			// Null or empty input returns null without contacting the server.
			if (messageIds == null || messageIds.Length == 0) return null;

			// Cleared so that the line count starts at zero. All CHECK commands are sent before
			// any reply is read, so three IDs wait for three reply lines.
			this.Response.Clear();
			foreach (string messageID in messageIds)
			{
				// SendCommand waits for no reply, so there is no per-command code check and no
				// authentication retry.
				SendCommand("CHECK " + NntpUtils.GetNormMessageID(messageID));
			}

			this.responseLinesNeeded = messageIds.Length;
			try
			{
				this.WaitResponse(NNTP_RESPONSELINESNEEDED);
			}
			finally
			{
				// Reset even when the wait throws, so later commands parse reply codes normally.
				this.responseLinesNeeded = 0;
			}

			return Response.ToArray();
		}

		/// <summary>
		/// Executes the TAKETHIS command, that transfers an article to a server.
		/// </summary>
		/// <param name="messageID">A MessageID of the article that separates it.</param>
		/// <param name="article">An article to send.</param>
		public void TakeThis(string messageID, params string[] article)
		{
			DataStringCollection list = new DataStringCollection();
			list.AddRange(article);
			this.TakeThis(messageID, list);
		}

		/// <summary>
		/// Executes the TAKETHIS command, that transfers an article to a server.
		/// </summary>
		/// <param name="messageID">A MessageID of the article that separates it.</param>
		/// <param name="article">An article to send.</param>
		public void TakeThis(string messageID, DataStringCollection article)
		{
			this.AssignXNewsreader(article);
			// No interim reply is awaited. The article follows immediately, and only the final 239
			// is checked.
			this.SendCommand("TAKETHIS " + NntpUtils.GetNormMessageID(messageID));
			this.SendMultipleData(article, ".");
			this.WaitResponse(239);
		}

		/// <summary>
		/// Executes the TAKETHIS command, that transfers an article to a server.
		/// </summary>
		/// <param name="messageID">A MessageID of the article that separates it.</param>
		/// <param name="article">A mail message to send.</param>
		public void TakeThis(string messageID, MailMessage article)
		{
			DataStringCollection base64Data = new DataStringCollection();
			article.SaveMessage(base64Data);
			this.TakeThis(messageID, base64Data);
		}

		/// <summary>
		/// Executes the XHDR command that returns a header field value for the specified message.
		/// </summary>
		/// <param name="headerName">The name of a header field to return values of.</param>
		/// <param name="parameters">The parameter defines which messages will be searched.</param>
		/// <returns></returns>
		public string[] GetHeaderValue(string headerName, string parameters)
		{
			this.SendNntpCommand("XHDR {0} {1}", new int[] {221}, headerName, parameters);			
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the LIST OVERVIEW.FMT command that overview.fmt file format for a server.
		/// </summary>
		/// <returns></returns>
		public string[] GetOverviewFormat()
		{
			this.SendNntpCommand("LIST OVERVIEW.FMT", 215);
			this.WaitMultipleLines();
			return this.Response.ToArray();
		}

		/// <summary>
		/// Executes the XOVER command that returns article information.
		/// </summary>
		/// <param name="range">The parameter defines which messages will be returned.</param>
		public void GroupOverview(string range)
		{
			string sCommand = "XOVER";
			if (!StringUtils.IsEmpty(range))
			{
				// Without a range, XOVER is sent bare.
				sCommand += (" " + range);
			}

			this.SendNntpCommand(sCommand, 224);
			this.WaitMultipleLines();
			this.ParseOverview();
		}

		/// <summary>
		/// Executes the XOVER command that returns [an] article information.
		/// </summary>
		/// <param name="articleNo">A number of an article to select.</param>
		public void GroupOverview(int articleNo)
		{
			this.GroupOverview(articleNo.ToString());
		}

		/// <summary>
		/// Executes the XOVER command that returns current group information.
		/// </summary>
		/// <param name="firstArticle">Number of the first article in the set of articles to return.</param>
		/// <param name="lastArticle">Number of the last article in the set of articles to return.</param>
		public void GroupOverview(int firstArticle, int lastArticle)
		{
			// Non-positive bounds are left out: (10,20) gives "10-20", (10,0) gives "10-", (0,20)
			// gives "-20", and (0,0) gives "-".
			string range = "-";
			if (firstArticle > 0)
			{
				range = firstArticle.ToString() + range;
			}
			if (lastArticle > 0)
			{
				range += lastArticle.ToString();
			}

			this.GroupOverview(range);
		}

		/// <summary>
		/// Executes the XOVER command that returns current group information.
		/// </summary>
		public void GroupOverview()
		{
			this.GroupOverview(0, 0);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a type of an NNTP mode.
		/// </summary>
		[DefaultValue(NntpModeType.Default)]
		public NntpModeType ModeType
		{
			get {return this.modeType;}
			set
			{
				// The change notification is raised only when the value actually differs.
				if (this.modeType != value)
				{
					this.modeType = value;
					this.OnChanged(new PropertyChangedEventArgs("ModeType"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the NewsAgent attribute of an outgoing message.
		/// </summary>
		/// <remarks><para>By default it equals <b>Clever Internet Suite v 7.2</b>.</para></remarks>
		[DefaultValue("Clever Internet Suite v 7.2")]
		public string NewsAgent
		{
			get {return this.newsAgent;}
			set
			{
				if (this.newsAgent != value)
				{
					this.newsAgent = value;
					this.OnChanged(new PropertyChangedEventArgs("NewsAgent"));
				}
			}
		}

		/// <summary>
		/// Indicates that the server allows posting articles.
		/// </summary>
		[Browsable(false)]
		public bool CanPost
		{
			get {return this.canPost;}
		}

		/// <summary>
		/// Indicates that the connection uses "MODE STREAM" extension.
		/// </summary>
		[Browsable(false)]
		public bool CanStream
		{
			get {return this.canStream;}
		}

		/// <summary>
		/// Gets an instance of a <see cref="NewsGroupInfo"/> object which contains information about the current selected newsgroup.
		/// </summary>
		[Browsable(false)]
		public NewsGroupInfo CurrentGroup
		{
			get {return this.currentGroup;}
		}

		#endregion

		#region Events

		/// <summary>
		/// Occurs when information about a group is received by the <see cref="GetGroups()"/> and <see cref="GetNewGroups"/> methods.
		/// </summary>
		public event GroupInfoEventHandler GetGroupInfo
		{
			add {	Events.AddHandler(getGroupInfo, value);	}
			remove	{	Events.RemoveHandler(getGroupInfo, value);	}
		}

		/// <summary>
		/// Occurs when the <see cref="GroupOverview(int)"/> method receives a new portion of information.
		/// </summary>
		public event GroupOverviewEventHandler GroupOverviewing
		{
			add {	Events.AddHandler(groupOverviewing, value);	}
			remove	{	Events.RemoveHandler(groupOverviewing, value);	}
		}

		#endregion
	}
}
