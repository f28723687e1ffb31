/*
 * Runs the POP3 command protocol on top of a TCP command server. Each registered command word maps
 * to a handler that checks the session state, reads its parameters and writes a "+OK" reply.
 * Failures throw Pop3ServerError, which SendErrorResponse turns into a "-ERR" line. A session
 * starts in Authorization after a greeting that carries a time stamp for APOP; a successful
 * USER/PASS or APOP login fills the connection's mailbox through the GetMailBoxInfo event and
 * moves to Transaction. Message numbers are 1-based positions in that mailbox. DELE only marks
 * messages, RSET clears the marks, and message text comes from the Retrieve event.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A POP3 server (RFC 1939): USER/PASS and APOP logins against <see cref="UserAccounts"/>
	/// (or an <see cref="Authenticate"/> handler), then STAT, LIST, UIDL, RETR, TOP, DELE, RSET,
	/// NOOP and QUIT. The mailbox comes from <see cref="GetMailBoxInfo"/> and the messages from
	/// <see cref="Retrieve"/>; <see cref="Pop3FileHandler"/> serves both from folders.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(Pop3Server), "Pop3Server.bmp")]
	public class Pop3Server : TcpCommandServer
	{
		/// <summary>
		/// Keys into the Events handler list, one for each event; only their object identity
		/// matters.
		/// </summary>
		private static readonly object authenticate = new object();
		private static readonly object getMailBoxInfo = new object();
		private static readonly object retrieve = new object();
		private static readonly object delete = new object();
		private static readonly object stateChanged = new object();

		/// <summary>
		/// The accounts Login looks up by user name; created in the constructor and never replaced.
		/// </summary>
		private MailUserAccountList userAccounts;

		#region Helpers

		private static void CheckState(Pop3CommandConnection connection, string command, Pop3ConnectionState state)
		{
			// Every command except QUIT and CAPA calls this first, so a command sent in the wrong
			// state fails before it reads or changes the mailbox.
			if (connection.connectionState != state)
			{
				throw new Pop3ServerError(command, "Command not valid in this state", 1);
			}
		}

		private static int GetMessageNo(Pop3CommandConnection connection, string command, string value)
		{
			// A value that does not parse becomes 0 and so fails the range check. With three
			// messages, "4" and "abc" both fail, and "2" fails once message 2 is marked deleted.
			int no = StringUtils.StrToIntDef(value, 0);
			if (no < 1 || no > connection.MailBox.Count || connection.MailBox[no - 1].IsDeleted)
			{
				throw new Pop3ServerError(command, "No such message", 2);
			}
			return no;
		}

		private void SetState(Pop3CommandConnection connection, Pop3ConnectionState state)
		{
			connection.connectionState = state;
			OnStateChanged(new Pop3ConnectionEventArgs(connection));
		}

		private void Login(Pop3CommandConnection connection, string command, string userName, string password, string digest)
		{
			// The account may be null; Authenticate handlers still see the request and may decide
			// the outcome themselves.
			MailUserAccountItem account = userAccounts.AccountByUserName(userName);
			Pop3AuthenticateEventArgs args = new Pop3AuthenticateEventArgs(connection, account, userName);
			OnAuthenticate(args);
			bool authorized;
			// The decision follows this order: a handler that sets Handled wins outright;
			// otherwise an unknown user fails, APOP compares the digest, and USER/PASS asks the
			// account to check the password.
			if (args.Handled)
			{
				authorized = args.IsAuthorized;
			}
			else if (args.Account == null)
			{
				authorized = false;
			}
			else if (digest != null)
			{
				// For APOP, the hash of this connection's greeting time stamp followed by the
				// stored password must equal the client's digest, compared without regard to case.
				authorized = string.Compare(CryptHash.MD5(connection.timeStamp + args.Account.Password), digest, true, CultureInfo.InvariantCulture) == 0;
			}
			else
			{
				authorized = args.Account.Authenticate(password);
			}

			// Guard runs after the decision and can only turn a success into a failure. It is
			// given the user name, the outcome, the peer address and the port.
			if (Guard != null && !Guard.Login(userName, authorized, connection.PeerIP, Port))
			{
				authorized = false;
			}
			if (!authorized)
			{
				// Clearing the name means a retried PASS is refused with "Send USER first" until
				// USER is sent again.
				connection.userName = string.Empty;
				throw new Pop3ServerError(command, "Authentication failed", 3);
			}

			connection.userName = userName;
			// The mailbox is filled before the state changes, so StateChanged handlers and all
			// later commands see its messages.
			Pop3MailBoxEventArgs mailBoxArgs = new Pop3MailBoxEventArgs(connection, connection.MailBox);
			OnGetMailBoxInfo(mailBoxArgs);
			SetState(connection, Pop3ConnectionState.Transaction);
			connection.WriteLine("+OK mailbox ready");
		}

		private DataStringCollection LoadMessage(Pop3CommandConnection connection, string command, int no)
		{
			DataStringCollection message = new DataStringCollection();
			// The command fails unless Success reads true after the Retrieve handlers have run and
			// filled the message.
			Pop3RetrieveEventArgs args = new Pop3RetrieveEventArgs(connection, no, message, false);
			OnRetrieve(args);
			if (!args.Success)
			{
				throw new Pop3ServerError(command, "Message cannot be read", 4);
			}
			return message;
		}

		/// <summary>
		/// Builds the whole multi-line reply as one string: the status line, each line followed by
		/// CRLF, then the lone-dot terminator. A line that starts with a dot gets one more, so
		/// ".sig" goes out as "..sig" and cannot end the reply early.
		/// </summary>
		private static void SendLines(Pop3CommandConnection connection, string status, System.Collections.IList lines)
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

		#endregion

		#region Commands

		private void HandleUser(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Authorization);
			// The name is stored unchecked; it is only tested at PASS, and a second USER replaces
			// it.
			connection.userName = parameters.Parameters.Trim();
			connection.WriteLine("+OK send PASS");
		}

		private void HandlePass(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Authorization);
			if (StringUtils.IsEmpty(connection.userName))
			{
				throw new Pop3ServerError(command, "Send USER first", 5);
			}
			Login(connection, command, connection.userName, parameters.Parameters, null);
		}

		private void HandleApop(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Authorization);
			// Exactly two words are accepted, the user name and the digest; anything else is
			// rejected before Login runs.
			string[] words = StringUtils.ExtractWords(parameters.Parameters, ' ');
			if (words.Length != 2)
			{
				throw new Pop3ServerError(command, "Invalid parameters", 6);
			}
			Login(connection, command, words[0], null, words[1]);
		}

		private void HandleStat(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Transaction);
			// Messages marked deleted are left out of both the count and the total size.
			int count = 0;
			long size = 0;
			foreach (Pop3MessageItem item in connection.MailBox)
			{
				if (item.IsDeleted) continue;
				count++;
				size += item.Size;
			}
			connection.WriteLine(string.Format("+OK {0} {1}", count, size));
		}

		private void HandleList(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Transaction);
			// One handler serves LIST and UIDL; only the second column differs, the Size for LIST
			// and the Uid for UIDL.
			bool uidl = command == "UIDL";
			// With an argument, the answer goes on the status line; without one, a multi-line list
			// is sent.
			if (!StringUtils.IsEmpty(parameters.Parameters.Trim()))
			{
				int no = GetMessageNo(connection, command, parameters.Parameters.Trim());
				Pop3MessageItem item = connection.MailBox[no - 1];
				connection.WriteLine(string.Format("+OK {0} {1}", no, uidl ? item.Uid : item.Size.ToString()));
				return;
			}
			StringCollectionEx lines = new StringCollectionEx();
			// Numbers are positions, so deleted messages leave gaps: with message 2 of 3 marked,
			// the list holds lines for 1 and 3 only.
			for (int i = 0; i < connection.MailBox.Count; i++)
			{
				Pop3MessageItem item = connection.MailBox[i];
				if (item.IsDeleted) continue;
				lines.Add(string.Format("{0} {1}", i + 1, uidl ? item.Uid : item.Size.ToString()));
			}
			SendLines(connection, "+OK", lines);
		}

		private void HandleRetr(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Transaction);
			int no = GetMessageNo(connection, command, parameters.Parameters.Trim());
			DataStringCollection message = LoadMessage(connection, command, no);
			// The octet count is the item's stored Size, not a count of the lines actually sent.
			SendLines(connection, string.Format("+OK {0} octets", connection.MailBox[no - 1].Size), message);
		}

		private void HandleTop(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Transaction);
			string[] words = StringUtils.ExtractWords(parameters.Parameters, ' ');
			// The line count must parse to zero or more; a missing or negative count is reported
			// as invalid parameters.
			if (words.Length != 2 || StringUtils.StrToIntDef(words[1], -1) < 0)
			{
				throw new Pop3ServerError(command, "Invalid parameters", 6);
			}
			int no = GetMessageNo(connection, command, words[0]);
			int bodyLines = StringUtils.StrToIntDef(words[1], 0);
			DataStringCollection message = LoadMessage(connection, command, no);
			StringCollectionEx lines = new StringCollectionEx();
			int i = 0;
			// The first loop copies the header, up to but not including the first empty line.
			for (; i < message.Count && message[i].Length > 0; i++) lines.Add(message[i]);
			// The second loop starts at that empty line and counts it as n = 0, so it sends the
			// separator plus bodyLines lines. A count of 2 sends the blank line and the first two
			// body lines; a count of 0 sends just the blank line.
			for (int n = 0; i < message.Count && n <= bodyLines; i++, n++) lines.Add(message[i]);
			SendLines(connection, "+OK", lines);
		}

		private void HandleDele(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Transaction);
			int no = GetMessageNo(connection, command, parameters.Parameters.Trim());
			// Delete handlers may clear CanDelete to refuse; the mark is set only when it is still
			// true afterwards.
			Pop3DeleteEventArgs args = new Pop3DeleteEventArgs(connection, no, true);
			OnDelete(args);
			if (!args.CanDelete)
			{
				throw new Pop3ServerError(command, "Message cannot be deleted", 7);
			}
			// The message is only marked: it keeps its number, and RSET can undo this.
			connection.MailBox[no - 1].IsDeleted = true;
			connection.WriteLine(string.Format("+OK message {0} deleted", no));
		}

		private void HandleRset(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Transaction);
			// Unmarks every message, including those the Delete handlers approved.
			foreach (Pop3MessageItem item in connection.MailBox)
			{
				item.IsDeleted = false;
			}
			connection.WriteLine("+OK");
		}

		private void HandleNoop(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckState(connection, command, Pop3ConnectionState.Transaction);
			connection.WriteLine("+OK");
		}

		private void HandleQuit(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			// In the transaction state QUIT commits the deletions (RFC 1939 update state).
			if (connection.connectionState == Pop3ConnectionState.Transaction)
			{
				// A session still in Authorization keeps its state; in both cases the reply is
				// sent and the connection closed.
				SetState(connection, Pop3ConnectionState.Update);
			}
			connection.WriteLineAndClose("+OK " + ServerName + " signing off");
		}

		private void HandleCapa(Pop3CommandConnection connection, string command, TcpCommandParams parameters)
		{
			// Not state-checked, so CAPA works both before and after login.
			SendLines(connection, "+OK capability list follows", new string[] { "USER", "TOP", "UIDL" });
		}

		#endregion

		protected override int GetDefaultPort()
		{
			return MailUtils.DefaultPop3Port;
		}

		protected override void RegisterCommands()
		{
			// Incoming command words are matched against these; LIST and UIDL point at the same
			// handler.
			AddCommand(new Pop3CommandInfo("USER", new Pop3CommandHandler(HandleUser)));
			AddCommand(new Pop3CommandInfo("PASS", new Pop3CommandHandler(HandlePass)));
			AddCommand(new Pop3CommandInfo("APOP", new Pop3CommandHandler(HandleApop)));
			AddCommand(new Pop3CommandInfo("STAT", new Pop3CommandHandler(HandleStat)));
			AddCommand(new Pop3CommandInfo("LIST", new Pop3CommandHandler(HandleList)));
			AddCommand(new Pop3CommandInfo("UIDL", new Pop3CommandHandler(HandleList)));
			AddCommand(new Pop3CommandInfo("RETR", new Pop3CommandHandler(HandleRetr)));
			AddCommand(new Pop3CommandInfo("TOP", new Pop3CommandHandler(HandleTop)));
			AddCommand(new Pop3CommandInfo("DELE", new Pop3CommandHandler(HandleDele)));
			AddCommand(new Pop3CommandInfo("RSET", new Pop3CommandHandler(HandleRset)));
			AddCommand(new Pop3CommandInfo("NOOP", new Pop3CommandHandler(HandleNoop)));
			AddCommand(new Pop3CommandInfo("QUIT", new Pop3CommandHandler(HandleQuit)));
			AddCommand(new Pop3CommandInfo("CAPA", new Pop3CommandHandler(HandleCapa)));
		}

		protected override UserConnection CreateDefaultConnection()
		{
			return new Pop3CommandConnection();
		}

		protected override void DoAcceptConnection(CommandConnection connection)
		{
			Pop3CommandConnection pop3 = (Pop3CommandConnection) connection;
			// Connection parameters are reset first, then the stamp is stored on the connection,
			// where Login reads it when checking an APOP digest.
			pop3.InitParams();
			// The time stamp makes the APOP digest unique to this greeting.
			pop3.timeStamp = string.Format("<{0}.{1}@{2}>", System.Diagnostics.Process.GetCurrentProcess().Id,
				DateTime.Now.Ticks, ServerName);
			connection.WriteLine("+OK " + ServerName + " POP3 server ready " + pop3.timeStamp);
		}

		protected override void SendErrorResponse(CommandConnection connection, TcpCommandServerError error)
		{
			// Errors flagged NeedClose close the connection after the reply; all others leave the
			// session open.
			if (error.NeedClose)
			{
				connection.WriteLineAndClose("-ERR " + error.Message);
			}
			else
			{
				connection.WriteLine("-ERR " + error.Message);
			}
		}

		protected override void DoUnknownCommand(CommandConnection connection, TcpCommandParams parameters)
		{
			// Unknown words take the same error path, so the client gets "-ERR Unknown command".
			throw new Pop3ServerError(parameters.Command, "Unknown command", 8);
		}

		protected virtual void OnAuthenticate(Pop3AuthenticateEventArgs e)
		{
			// A null entry means no handler is attached and the call is skipped; the args then
			// keep the values they were built with.
			Pop3AuthenticateEventHandler handler = (Pop3AuthenticateEventHandler) Events[authenticate];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnGetMailBoxInfo(Pop3MailBoxEventArgs e)
		{
			Pop3MailBoxEventHandler handler = (Pop3MailBoxEventHandler) Events[getMailBoxInfo];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnRetrieve(Pop3RetrieveEventArgs e)
		{
			Pop3RetrieveEventHandler handler = (Pop3RetrieveEventHandler) Events[retrieve];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnDelete(Pop3DeleteEventArgs e)
		{
			Pop3DeleteEventHandler handler = (Pop3DeleteEventHandler) Events[delete];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnStateChanged(Pop3ConnectionEventArgs e)
		{
			Pop3ConnectionEventHandler handler = (Pop3ConnectionEventHandler) Events[stateChanged];
			if (handler != null) handler(this, e);
		}

		public Pop3Server() : base()
		{
			userAccounts = new MailUserAccountList();
		}

		/// <summary>
		/// Content makes the designer save the accounts inside the list, since this read-only
		/// property cannot be given a new list.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MailUserAccountList UserAccounts
		{
			get { return userAccounts; }
		}

		public event Pop3AuthenticateEventHandler Authenticate
		{
			add { Events.AddHandler(authenticate, value); }
			remove { Events.RemoveHandler(authenticate, value); }
		}

		public event Pop3MailBoxEventHandler GetMailBoxInfo
		{
			add { Events.AddHandler(getMailBoxInfo, value); }
			remove { Events.RemoveHandler(getMailBoxInfo, value); }
		}

		public event Pop3RetrieveEventHandler Retrieve
		{
			add { Events.AddHandler(retrieve, value); }
			remove { Events.RemoveHandler(retrieve, value); }
		}

		public event Pop3DeleteEventHandler Delete
		{
			add { Events.AddHandler(delete, value); }
			remove { Events.RemoveHandler(delete, value); }
		}

		public event Pop3ConnectionEventHandler StateChanged
		{
			add { Events.AddHandler(stateChanged, value); }
			remove { Events.RemoveHandler(stateChanged, value); }
		}
	}
}
