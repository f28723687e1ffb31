/*
 * Runs an SMTP server by mapping each command name to a handler in RegisterCommands, and keeps
 * each client's progress on its SmtpCommandConnection: connectionState, mailFrom, RcptToList,
 * userName and isAuthorized. The state moves from Connect to Helo, then MailFrom, then RcptTo, and
 * a finished or refused DATA returns it to Helo, so handlers check the state before acting. A
 * refused command throws SmtpServerError carrying the reply text and code. The two AUTH LOGIN
 * answers and the DATA body are read by switching the connection into single-line or multi-line
 * mode, which routes the client's next input back to a named handler. Each decision point raises
 * an event whose args a handler may change before the server acts on them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// An SMTP server (RFC 2821): HELO/EHLO, AUTH LOGIN against <see cref="UserAccounts"/>,
	/// MAIL FROM, RCPT TO, DATA, RSET, NOOP and QUIT. Recipients with an account (by e-mail) are
	/// accepted, others are refused unless a <see cref="RecipientTo"/> handler decides otherwise.
	/// Each received message is raised with <see cref="MessageReceived"/> and, for every local
	/// recipient, <see cref="MessageDelivered"/>.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(SmtpServer), "SmtpServer.bmp")]
	public class SmtpServer : TcpCommandServer
	{
		/// <summary>
		/// Keys into the component's Events list, one per event, so the add/remove accessors and
		/// the On... raisers find the same entry.
		/// </summary>
		private static readonly object authenticate = new object();
		private static readonly object mailFrom = new object();
		private static readonly object recipientTo = new object();
		private static readonly object messageReceived = new object();
		private static readonly object messageDelivered = new object();

		private MailUserAccountList userAccounts;
		private bool requireAuthentication;

		/// <summary>
		/// Kept so HandleData can pass this same command to BeginMultiLine; the collected body
		/// comes back to HandleData with RawData set.
		/// </summary>
		private SmtpCommandInfo dataCommand;

		/// <summary>
		/// The prefix is compared against the upper-cased text, so callers must pass it in upper
		/// case. Returns null when the prefix is missing; otherwise the text inside &lt;...&gt;, or
		/// up to the first space. Example: "TO: x@y NOTIFY=NEVER" gives "x@y", and "FROM:&lt;&gt;"
		/// gives an empty string.
		/// </summary>
		private static string GetAddress(string parameters, string prefix)
		{
			// "FROM:<a@b> SIZE=10" gives "a@b".
			string value = parameters.Trim();
			if (!value.ToUpper(CultureInfo.InvariantCulture).StartsWith(prefix)) return null;
			value = value.Substring(prefix.Length).Trim();
			int lt = value.IndexOf('<');
			int gt = value.IndexOf('>');
			if (lt > -1 && gt > lt) return value.Substring(lt + 1, gt - lt - 1).Trim();
			int space = value.IndexOf(' ');
			return space > -1 ? value.Substring(0, space) : value;
		}

		/// <summary>
		/// Only the Connect state is refused, so every command that calls this is allowed at any
		/// later stage.
		/// </summary>
		private static void CheckHelo(SmtpCommandConnection connection, string command)
		{
			if (connection.connectionState == SmtpConnectionState.Connect)
			{
				throw new SmtpServerError(command, "503 Send HELO/EHLO first", 503);
			}
		}

		/// <summary>
		/// Serves both HELO and EHLO and tells them apart only by the command name. The reply
		/// starts a fresh Helo state, so a repeated greeting in the middle of a transaction
		/// abandons that transaction.
		/// </summary>
		private void HandleHelo(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			connection.hostName = parameters.Parameters.Trim();
			connection.isEHLO = command == "EHLO";
			connection.Reset();
			connection.connectionState = SmtpConnectionState.Helo;
			if (connection.isEHLO)
			{
				// Multi-line EHLO reply: "250-" marks continuation lines and the final "250 " line
				// ends it, advertising 8BITMIME and AUTH LOGIN.
				connection.WriteString("250-" + ServerName + " Hello " + connection.hostName + "\r\n250-8BITMIME\r\n250 AUTH LOGIN\r\n");
			}
			else
			{
				connection.WriteLine("250 " + ServerName + " Hello " + connection.hostName);
			}
		}

		/// <summary>
		/// Only the LOGIN mechanism is accepted, matched case-insensitively. After the prompt,
		/// BeginLine makes the client's next raw line run the AUTH-LOGIN-USER handler instead of
		/// being parsed as a command.
		/// </summary>
		private void HandleAuth(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckHelo(connection, command);
			string[] words = StringUtils.ExtractWords(parameters.Parameters, ' ');
			if (words.Length == 0 || string.Compare(words[0], "LOGIN", true, CultureInfo.InvariantCulture) != 0)
			{
				throw new SmtpServerError(command, "504 Unrecognized authentication type", 504);
			}
			connection.userName = string.Empty;
			connection.BeginLine(FindCommand("AUTH-LOGIN-USER"));
			connection.WriteLine("334 " + Encoder.EncodeToString("Username:", EncodeMethod.Base64));
		}

		/// <summary>
		/// The whole line is the Base64 user name; the stored name is used later by HandleAuthPass,
		/// and the next line is routed to AUTH-LOGIN-PASS.
		/// </summary>
		private void HandleAuthUser(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			connection.userName = Encoder.Decode(parameters.Parameters.Trim(), EncodeMethod.Base64);
			connection.BeginLine(FindCommand("AUTH-LOGIN-PASS"));
			connection.WriteLine("334 " + Encoder.EncodeToString("Password:", EncodeMethod.Base64));
		}

		/// <summary>
		/// If an Authenticate handler sets Handled, its IsAuthorized decides. Otherwise the account
		/// found by user name must exist and accept the password. Guard, when set, is told the
		/// outcome and can still veto it. isAuthorized is written before the failure throw, so a
		/// failed attempt also clears an earlier success.
		/// </summary>
		private void HandleAuthPass(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			string password = Encoder.Decode(parameters.Parameters.Trim(), EncodeMethod.Base64);
			MailUserAccountItem account = userAccounts.AccountByUserName(connection.userName);
			SmtpAuthenticateEventArgs args = new SmtpAuthenticateEventArgs(connection, account, connection.userName);
			OnAuthenticate(args);
			bool authorized = args.Handled ? args.IsAuthorized : (args.Account != null && args.Account.Authenticate(password));
			if (Guard != null && !Guard.Login(connection.userName, authorized, connection.PeerIP, Port))
			{
				authorized = false;
			}
			connection.isAuthorized = authorized;
			if (!authorized)
			{
				throw new SmtpServerError("AUTH", "535 Authentication failed", 535);
			}
			connection.WriteLine("235 Authentication successful");
		}

		/// <summary>
		/// Checks run in order: greeting, authentication when RequireAuthentication is set, syntax,
		/// then the MailFrom event. Only an accepted sender resets the connection, so a refused
		/// MAIL leaves the previous transaction as it was. An empty "&lt;&gt;" sender passes here,
		/// because only null is refused.
		/// </summary>
		private void HandleMail(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			CheckHelo(connection, command);
			if (requireAuthentication && !connection.isAuthorized)
			{
				throw new SmtpServerError(command, "530 Authentication required", 530);
			}
			string address = GetAddress(parameters.Parameters, "FROM:");
			if (address == null)
			{
				throw new SmtpServerError(command, "501 Syntax: MAIL FROM:<address>", 501);
			}
			SmtpMailFromEventArgs args = new SmtpMailFromEventArgs(connection, address, SmtpMailFromAction.Accept);
			OnMailFrom(args);
			if (args.Action == SmtpMailFromAction.Reject)
			{
				throw new SmtpServerError(command, "550 Sender rejected", 550);
			}
			connection.Reset();
			connection.mailFrom = address;
			connection.connectionState = SmtpConnectionState.MailFrom;
			connection.WriteLine("250 OK");
		}

		/// <summary>
		/// Allowed after MAIL or after earlier RCPTs, so recipients accumulate. The default action
		/// is Accept only when some account has this e-mail, and a RecipientTo handler may change
		/// it. An empty address is refused here, unlike in MAIL.
		/// </summary>
		private void HandleRcpt(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			if (connection.connectionState != SmtpConnectionState.MailFrom && connection.connectionState != SmtpConnectionState.RcptTo)
			{
				throw new SmtpServerError(command, "503 Need MAIL command", 503);
			}
			string address = GetAddress(parameters.Parameters, "TO:");
			if (StringUtils.IsEmpty(address))
			{
				throw new SmtpServerError(command, "501 Syntax: RCPT TO:<address>", 501);
			}
			SmtpRecipientToEventArgs args = new SmtpRecipientToEventArgs(connection, address, string.Empty,
				userAccounts.AccountByEmail(address) != null ? SmtpRcptToAction.Accept : SmtpRcptToAction.Reject);
			OnRecipientTo(args);
			switch (args.Action)
			{
				case SmtpRcptToAction.Reject:
					throw new SmtpServerError(command, "550 No such user here", 550);
				// Forwarding stores ForwardTo in place of the given address, so later events see
				// only the forward target.
				case SmtpRcptToAction.Forward:
					connection.RcptToList.Add(args.ForwardTo);
					connection.connectionState = SmtpConnectionState.RcptTo;
					connection.WriteLine("251 User not local; will forward to <" + args.ForwardTo + ">");
					break;
				default:
					connection.RcptToList.Add(address);
					connection.connectionState = SmtpConnectionState.RcptTo;
					connection.WriteLine("250 OK");
					break;
			}
		}

		/// <summary>
		/// Runs twice per message. First with no RawData, to check that recipients exist and switch
		/// to collecting lines. Then again with the collected body, once the terminating "." line
		/// arrives.
		/// </summary>
		private void HandleData(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			if (parameters.RawData == null)
			{
				if (connection.connectionState != SmtpConnectionState.RcptTo)
				{
					throw new SmtpServerError(command, "503 Need RCPT command", 503);
				}
				connection.BeginMultiLine(dataCommand);
				connection.WriteLine("354 End data with <CR><LF>.<CR><LF>");
				return;
			}

			// Copied before Reset, which comes after delivery or on rejection.
			string[] recipients = connection.RcptToList.ToArray();
			SmtpMessageReceivedEventArgs received = new SmtpMessageReceivedEventArgs(connection, connection.mailFrom,
				recipients, parameters.RawData, SmtpMailDataAction.Accept);
			// A handler setting Reject drops the whole transaction with 554; MessageDelivered is
			// then not raised for any recipient.
			OnMessageReceived(received);
			if (received.Action == SmtpMailDataAction.Reject)
			{
				connection.Reset();
				connection.connectionState = SmtpConnectionState.Helo;
				throw new SmtpServerError(command, "554 Transaction failed", 554);
			}
			// One MessageDelivered per stored recipient; account is null for forwarded or
			// handler-accepted addresses with no matching account.
			foreach (string recipient in recipients)
			{
				MailUserAccountItem account = userAccounts.AccountByEmail(recipient);
				OnMessageDelivered(new SmtpMessageDeliveredEventArgs(connection, connection.mailFrom, recipient,
					account, parameters.RawData, SmtpMailDataAction.Accept));
			}
			// Returning to Helo lets the client start another MAIL on the same connection without
			// a new greeting.
			connection.Reset();
			connection.connectionState = SmtpConnectionState.Helo;
			connection.WriteLine("250 OK message accepted");
		}

		/// <summary>
		/// A client that has not greeted stays in Connect, so RSET cannot skip the HELO
		/// requirement.
		/// </summary>
		private void HandleRset(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			connection.Reset();
			if (connection.connectionState != SmtpConnectionState.Connect)
			{
				connection.connectionState = SmtpConnectionState.Helo;
			}
			connection.WriteLine("250 OK");
		}

		private void HandleNoop(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			connection.WriteLine("250 OK");
		}

		/// <summary>
		/// Writes the reply before closing so the client receives the 221.
		/// </summary>
		private void HandleQuit(SmtpCommandConnection connection, string command, TcpCommandParams parameters)
		{
			connection.WriteLineAndClose("221 " + ServerName + " closing connection");
		}

		protected override int GetDefaultPort()
		{
			return MailUtils.DefaultSmtpPort;
		}

		/// <summary>
		/// HELO and EHLO share one handler. DATA is stored before it is added so HandleData can
		/// reuse it.
		/// </summary>
		protected override void RegisterCommands()
		{
			AddCommand(new SmtpCommandInfo("HELO", new SmtpCommandHandler(HandleHelo)));
			AddCommand(new SmtpCommandInfo("EHLO", new SmtpCommandHandler(HandleHelo)));
			AddCommand(new SmtpCommandInfo("AUTH", new SmtpCommandHandler(HandleAuth)));
			// The two answers of AUTH LOGIN arrive as plain lines; these names cannot be sent as commands.
			AddCommand(new SmtpCommandInfo("AUTH-LOGIN-USER", new SmtpCommandHandler(HandleAuthUser)));
			AddCommand(new SmtpCommandInfo("AUTH-LOGIN-PASS", new SmtpCommandHandler(HandleAuthPass)));
			AddCommand(new SmtpCommandInfo("MAIL", new SmtpCommandHandler(HandleMail)));
			AddCommand(new SmtpCommandInfo("RCPT", new SmtpCommandHandler(HandleRcpt)));
			dataCommand = new SmtpCommandInfo("DATA", new SmtpCommandHandler(HandleData));
			AddCommand(dataCommand);
			AddCommand(new SmtpCommandInfo("RSET", new SmtpCommandHandler(HandleRset)));
			AddCommand(new SmtpCommandInfo("NOOP", new SmtpCommandHandler(HandleNoop)));
			AddCommand(new SmtpCommandInfo("QUIT", new SmtpCommandHandler(HandleQuit)));
		}

		protected override UserConnection CreateDefaultConnection()
		{
			return new SmtpCommandConnection();
		}

		/// <summary>
		/// The connection's parameters are initialised before the 220 greeting, because commands
		/// may follow as soon as the client reads it.
		/// </summary>
		protected override void DoAcceptConnection(CommandConnection connection)
		{
			((SmtpCommandConnection) connection).InitParams();
			connection.WriteLine("220 " + ServerName + " ESMTP service ready");
		}

		/// <summary>
		/// Any name missing from RegisterCommands is answered with 500, and the connection stays in
		/// its current state.
		/// </summary>
		protected override void DoUnknownCommand(CommandConnection connection, TcpCommandParams parameters)
		{
			throw new SmtpServerError(parameters.Command, "500 Command not recognized", 500);
		}

		/// <summary>
		/// Each raiser is virtual so a subclass can act before or instead of the attached handlers.
		/// The handlers receive the same args object the caller reads afterwards.
		/// </summary>
		protected virtual void OnAuthenticate(SmtpAuthenticateEventArgs e)
		{
			SmtpAuthenticateEventHandler handler = (SmtpAuthenticateEventHandler) Events[authenticate];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnMailFrom(SmtpMailFromEventArgs e)
		{
			SmtpMailFromEventHandler handler = (SmtpMailFromEventHandler) Events[mailFrom];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnRecipientTo(SmtpRecipientToEventArgs e)
		{
			SmtpRecipientToEventHandler handler = (SmtpRecipientToEventHandler) Events[recipientTo];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnMessageReceived(SmtpMessageReceivedEventArgs e)
		{
			SmtpMessageReceivedEventHandler handler = (SmtpMessageReceivedEventHandler) Events[messageReceived];
			if (handler != null) handler(this, e);
		}

		protected virtual void OnMessageDelivered(SmtpMessageDeliveredEventArgs e)
		{
			SmtpMessageDeliveredEventHandler handler = (SmtpMessageDeliveredEventHandler) Events[messageDelivered];
			if (handler != null) handler(this, e);
		}

		/// <summary>
		/// Starts with an empty account list, so every recipient is refused until accounts are
		/// added or RecipientTo accepts them.
		/// </summary>
		public SmtpServer() : base()
		{
			userAccounts = new MailUserAccountList();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MailUserAccountList UserAccounts
		{
			get { return userAccounts; }
		}

		/// <summary>
		/// Refuse MAIL FROM before a successful AUTH.
		/// </summary>
		[DefaultValue(false)]
		public bool RequireAuthentication
		{
			// Read only by HandleMail; other commands do not check authorization.
			get { return requireAuthentication; }
			set { requireAuthentication = value; }
		}

		public event SmtpAuthenticateEventHandler Authenticate
		{
			add { Events.AddHandler(authenticate, value); }
			remove { Events.RemoveHandler(authenticate, value); }
		}

		public event SmtpMailFromEventHandler MailFrom
		{
			add { Events.AddHandler(mailFrom, value); }
			remove { Events.RemoveHandler(mailFrom, value); }
		}

		public event SmtpRecipientToEventHandler RecipientTo
		{
			add { Events.AddHandler(recipientTo, value); }
			remove { Events.RemoveHandler(recipientTo, value); }
		}

		public event SmtpMessageReceivedEventHandler MessageReceived
		{
			add { Events.AddHandler(messageReceived, value); }
			remove { Events.RemoveHandler(messageReceived, value); }
		}

		public event SmtpMessageDeliveredEventHandler MessageDelivered
		{
			add { Events.AddHandler(messageDelivered, value); }
			remove { Events.RemoveHandler(messageDelivered, value); }
		}
	}
}
