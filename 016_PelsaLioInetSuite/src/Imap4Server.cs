/*
 * Runs IMAP commands on top of TcpCommandServer: RegisterCommands maps each command name to a
 * handler. Each handler checks the connection state, parses its arguments, raises an event to read
 * or change the store, and writes untagged lines before the tagged OK. Refusals are thrown as
 * Imap4ServerError and written after the tag by SendErrorResponse. Per-connection state sits on
 * Imap4CommandConnection, while the selected mailbox's message list sits in selectedMessages,
 * keyed by connection, for FETCH, STORE, EXPUNGE and CLOSE. APPEND runs twice: first to announce a
 * literal, then with its data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// An IMAP4rev1 server (RFC 3501) for the commands a mail client needs: CAPABILITY, NOOP,
	/// LOGIN, LOGOUT, SELECT, EXAMINE, CREATE, DELETE, RENAME, SUBSCRIBE, UNSUBSCRIBE, LIST, LSUB,
	/// STATUS, APPEND, CHECK, CLOSE, EXPUNGE, FETCH, STORE and their UID forms. Mailboxes and
	/// messages come from its events; <see cref="Imap4FileHandler"/> keeps them in folders.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(Imap4Server), "Imap4Server.bmp")]
	public class Imap4Server : TcpCommandServer
	{
		/// <summary>
		/// Keys into the component's Events list, one per event; each On* method looks its handler
		/// up by these.
		/// </summary>
		private static readonly object authenticate = new object();
		private static readonly object getMailBoxes = new object();
		private static readonly object updateMailBox = new object();
		private static readonly object createMailBox = new object();
		private static readonly object deleteMailBox = new object();
		private static readonly object renameMailBox = new object();
		private static readonly object getMessages = new object();
		private static readonly object updateMessages = new object();
		private static readonly object deleteMessage = new object();
		private static readonly object getMessageSource = new object();
		private static readonly object appendMessage = new object();

		/// <summary>
		/// FlagNames and FlagValues are parallel arrays: the flag at index i is written and parsed
		/// as the name at index i.
		/// </summary>
		private static readonly string[] FlagNames = new string[] {"\\Seen", "\\Answered", "\\Flagged", "\\Deleted", "\\Draft", "\\Recent"};
		private static readonly MailMessageFlags[] FlagValues = new MailMessageFlags[] {MailMessageFlags.Seen, MailMessageFlags.Answered,
			MailMessageFlags.Flagged, MailMessageFlags.Deleted, MailMessageFlags.Draft, MailMessageFlags.Recent};

		private MailUserAccountList userAccounts;
		private char mailBoxSeparator;
		/// <summary>
		/// Holds the numbered message list of each connection's selected mailbox. It is dropped on
		/// LOGOUT, CLOSE, a failed SELECT and connection close.
		/// </summary>
		private Hashtable selectedMessages;
		/// <summary>
		/// Kept so that APPEND's first pass can hand it to BeginLiteral, which runs HandleAppend
		/// again once the literal's bytes are in RawData.
		/// </summary>
		private Imap4CommandInfo appendCommand;

		#region Helpers

		/// <summary>
		/// Builds a refusal with error code 1; SendErrorResponse sends it as, for example, "a1 NO
		/// LOGIN failed".
		/// </summary>
		private static Imap4ServerError No(Imap4CommandParams parameters, string text)
		{
			return new Imap4ServerError(parameters.Tag, parameters.Command, "NO " + text, 1);
		}

		/// <summary>
		/// Builds a refusal with error code 2, sent as "&lt;tag&gt; BAD &lt;text&gt;".
		/// </summary>
		private static Imap4ServerError Bad(Imap4CommandParams parameters, string text)
		{
			return new Imap4ServerError(parameters.Tag, parameters.Command, "BAD " + text, 2);
		}

		private static void Ok(Imap4CommandConnection connection, Imap4CommandParams parameters, string text)
		{
			connection.WriteLine(parameters.Tag + " OK " + text);
		}

		private static string[] Words(string parameters)
		{
			// Splits on spaces but keeps quoted and parenthesized groups as single words, so
			// "INBOX (\Seen)" gives two words.
			return StringUtils.ExtractQuotedWords(parameters, ' ', new char[] { '"', '(' }, new char[] { '"', ')' }, false);
		}

		/// <summary>
		/// Writes the set flags in the arrays' order inside parentheses. Seen plus Deleted gives
		/// "(\Seen \Deleted)", and no flags gives "()".
		/// </summary>
		private static string FlagsToString(MailMessageFlags flags)
		{
			StringBuilder result = new StringBuilder();
			for (int i = 0; i < FlagValues.Length; i++)
			{
				if ((flags & FlagValues[i]) == 0) continue;
				if (result.Length > 0) result.Append(' ');
				result.Append(FlagNames[i]);
			}
			return "(" + result.ToString() + ")";
		}

		/// <summary>
		/// Outer parentheses are trimmed and each word is matched case-insensitively. "(\seen
		/// \Flagged)" gives Seen|Flagged, and unknown words are ignored.
		/// </summary>
		private static MailMessageFlags ParseFlags(string text)
		{
			MailMessageFlags flags = MailMessageFlags.None;
			foreach (string word in StringUtils.ExtractWords(text.Trim('(', ')'), ' '))
			{
				for (int i = 0; i < FlagNames.Length; i++)
				{
					if (string.Compare(word, FlagNames[i], true, CultureInfo.InvariantCulture) == 0) flags |= FlagValues[i];
				}
			}
			return flags;
		}

		private void CheckState(Imap4CommandConnection connection, Imap4CommandParams parameters, Imap4ConnectionState state)
		{
			// A Selected connection also meets an Authenticated requirement; any other state must
			// match exactly, or the command gets BAD.
			if (connection.connectionState == Imap4ConnectionState.Selected && state == Imap4ConnectionState.Authenticated) return;
			if (connection.connectionState != state)
			{
				throw Bad(parameters, Imap4Error.ConnectionStateInvalid);
			}
		}

		/// <summary>
		/// The name is passed to the GetMailBoxes handler and the first item it adds is used; an
		/// empty list means no such mailbox.
		/// </summary>
		private Imap4MailBoxItem GetMailBox(Imap4CommandConnection connection, string name)
		{
			Imap4MailBoxList list = new Imap4MailBoxList();
			OnGetMailBoxes(new Imap4GetMailBoxesEventArgs(connection, list, name));
			return list.Count > 0 ? list[0] : null;
		}

		/// <summary>
		/// The messages of a mailbox, each with a UID; messages new to the store get the next UIDs.
		/// </summary>
		private Imap4MessageList LoadMessages(Imap4CommandConnection connection, Imap4MailBoxItem mailBox)
		{
			Imap4MessageList messages = new Imap4MessageList();
			Imap4MessagesEventArgs args = new Imap4MessagesEventArgs(connection, mailBox.Name, messages);
			OnGetMessages(args);
			// If the handler reports failure, its list is returned as is, without UIDs assigned or
			// reordering.
			if (!args.Success) return messages;

			// Messages new to the store get UIDs in file name order, which is the order the file
			// handler writes them in.
			ArrayList fresh = new ArrayList();
			foreach (Imap4MessageItem item in messages)
			{
				if (item.UID <= 0) fresh.Add(item);
			}
			fresh.Sort(new NameComparer());
			bool changed = fresh.Count > 0;
			foreach (Imap4MessageItem item in fresh)
			{
				// For example, UIDNext 5 and two new messages give UIDs 5 and 6, mark both Recent
				// and leave UIDNext at 7.
				item.UID = mailBox.UIDNext++;
				item.Flags |= MailMessageFlags.Recent;
			}
			// Messages are numbered in UID order.
			ArrayList sorted = new ArrayList(messages);
			// Sequence numbers are list positions plus one, so sorting by UID keeps numbers and
			// UIDs rising together.
			sorted.Sort(new UidComparer());
			messages.Clear();
			foreach (Imap4MessageItem item in sorted) messages.Add(item);
			// The updated messages and mailbox are saved only when UIDs were assigned, which
			// persists both the UIDs and the advanced UIDNext.
			if (changed)
			{
				OnUpdateMessages(new Imap4MessagesEventArgs(connection, mailBox.Name, messages));
				OnUpdateMailBox(new Imap4UpdateMailBoxEventArgs(connection, mailBox));
			}
			return messages;
		}

		private class NameComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return string.CompareOrdinal(((Imap4MessageItem) x).Name, ((Imap4MessageItem) y).Name);
			}
		}

		private class UidComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((Imap4MessageItem) x).UID.CompareTo(((Imap4MessageItem) y).UID);
			}
		}

		/// <summary>
		/// With nothing selected this gives an empty list, so set-based commands act on no message.
		/// </summary>
		private Imap4MessageList GetSelected(Imap4CommandConnection connection)
		{
			Imap4MessageList messages = (Imap4MessageList) selectedMessages[connection];
			return messages != null ? messages : new Imap4MessageList();
		}

		/// <summary>
		/// The messages a sequence set such as "1:3,5" or "2:*" names, by number or by UID.
		/// </summary>
		private static ArrayList GetMessageSet(Imap4MessageList messages, string set, bool byUid)
		{
			// Returns zero-based list indexes, sorted and without duplicates. For example, with 5
			// messages, "2:*" gives 1 to 4 and "4:2" is swapped to 2:4.
			ArrayList result = new ArrayList();
			if (messages.Count == 0) return result;
			// "*" stands for the last message: the highest UID when matching UIDs, since the list
			// is in UID order, or the message count.
			int max = byUid ? messages[messages.Count - 1].UID : messages.Count;
			foreach (string range in StringUtils.ExtractWords(set, ','))
			{
				string[] bounds = range.Split(':');
				// A non-numeric bound becomes 0.
				int low = bounds[0] == "*" ? max : StringUtils.StrToIntDef(bounds[0], 0);
				int high = bounds.Length > 1 ? (bounds[1] == "*" ? max : StringUtils.StrToIntDef(bounds[1], 0)) : low;
				if (low > high)
				{
					int tmp = low;
					low = high;
					high = tmp;
				}
				for (int i = 0; i < messages.Count; i++)
				{
					int key = byUid ? messages[i].UID : i + 1;
					if (key >= low && key <= high && !result.Contains(i)) result.Add(i);
				}
			}
			result.Sort();
			return result;
		}

		/// <summary>
		/// Raises GetMessageSource for the current mailbox and returns whatever lines the handler
		/// filled in.
		/// </summary>
		private DataStringCollection GetSource(Imap4CommandConnection connection, Imap4MessageItem message)
		{
			DataStringCollection source = new DataStringCollection();
			Imap4GetMessageSourceEventArgs args = new Imap4GetMessageSourceEventArgs(connection, connection.currentMailBox, message.Name, source);
			OnGetMessageSource(args);
			return source;
		}

		private void WriteString(Stream response, string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			response.Write(bytes, 0, bytes.Length);
		}

		#endregion

		#region Commands

		private void HandleCapability(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			connection.WriteLine("* CAPABILITY IMAP4rev1");
			Ok(connection, parameters, "CAPABILITY completed");
		}

		private void HandleNoop(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			Ok(connection, parameters, parameters.Command + " completed");
		}

		/// <summary>
		/// The untagged BYE goes out first; the tagged OK is written and the connection closed in
		/// one call.
		/// </summary>
		private void HandleLogout(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			connection.connectionState = Imap4ConnectionState.Logout;
			selectedMessages.Remove(connection);
			connection.WriteString("* BYE " + ServerName + " logging out\r\n");
			connection.WriteLineAndClose(parameters.Tag + " OK LOGOUT completed");
		}

		/// <summary>
		/// LOGIN takes exactly a user name and a password.
		/// </summary>
		private void HandleLogin(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.NonAuthenticated);
			string[] words = Words(parameters.Parameters);
			if (words.Length != 2) throw Bad(parameters, Imap4Error.ArgumentInvalid);

			MailUserAccountItem account = userAccounts.AccountByUserName(words[0]);
			Imap4AuthenticateEventArgs args = new Imap4AuthenticateEventArgs(connection, account, words[0]);
			OnAuthenticate(args);
			// A handler that sets Handled decides on its own; otherwise the looked-up account, if
			// any, checks the password.
			bool authorized = args.Handled ? args.IsAuthorized : (args.Account != null && args.Account.Authenticate(words[1]));
			// When a Guard is set, its Login result can turn a success into a failure; it is told
			// the outcome, peer address and port.
			if (Guard != null && !Guard.Login(words[0], authorized, connection.PeerIP, Port)) authorized = false;
			if (!authorized) throw No(parameters, "LOGIN failed");

			connection.userName = words[0];
			connection.connectionState = Imap4ConnectionState.Authenticated;
			Ok(connection, parameters, "LOGIN completed");
		}

		/// <summary>
		/// SELECT and EXAMINE share this handler; EXAMINE differs only by opening read-only.
		/// </summary>
		private void HandleSelect(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Authenticated);
			string[] words = Words(parameters.Parameters);
			if (words.Length != 1) throw Bad(parameters, Imap4Error.MailboxNameInvalid);

			Imap4MailBoxItem mailBox = GetMailBox(connection, words[0]);
			if (mailBox == null)
			{
				// A failed SELECT leaves no mailbox selected, even if one was before.
				connection.connectionState = Imap4ConnectionState.Authenticated;
				selectedMessages.Remove(connection);
				throw No(parameters, "no such mailbox");
			}
			// Loading can assign new UIDs and store them before the counts below are reported.
			Imap4MessageList messages = LoadMessages(connection, mailBox);
			selectedMessages[connection] = messages;
			connection.currentMailBox = mailBox.Name;
			connection.readOnlyAccess = parameters.Command == "EXAMINE";
			connection.connectionState = Imap4ConnectionState.Selected;

			int recent = 0;
			foreach (Imap4MessageItem item in messages)
			{
				if ((item.Flags & MailMessageFlags.Recent) != 0) recent++;
			}
			StringBuilder text = new StringBuilder();
			// The untagged FLAGS, EXISTS, RECENT, UIDVALIDITY and UIDNEXT lines are sent in one
			// write before the tagged OK.
			text.Append("* FLAGS (\\Answered \\Flagged \\Deleted \\Seen \\Draft)\r\n");
			text.Append("* ").Append(messages.Count).Append(" EXISTS\r\n");
			text.Append("* ").Append(recent).Append(" RECENT\r\n");
			text.Append("* OK [UIDVALIDITY ").Append(mailBox.UIDValidity).Append("]\r\n");
			text.Append("* OK [UIDNEXT ").Append(mailBox.UIDNext).Append("]\r\n");
			connection.WriteString(text.ToString());
			Ok(connection, parameters, (connection.readOnlyAccess ? "[READ-ONLY] " : "[READ-WRITE] ") + parameters.Command + " completed");
		}

		private void HandleCreateDelete(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Authenticated);
			string[] words = Words(parameters.Parameters);
			if (words.Length != 1) throw Bad(parameters, Imap4Error.MailboxNameInvalid);
			Imap4MailBoxEventArgs args = new Imap4MailBoxEventArgs(connection, words[0]);
			// CREATE and DELETE share this handler; the handler's Success decides between OK and
			// NO.
			if (parameters.Command == "CREATE") OnCreateMailBox(args); else OnDeleteMailBox(args);
			if (!args.Success) throw No(parameters, parameters.Command + " failed");
			Ok(connection, parameters, parameters.Command + " completed");
		}

		private void HandleRename(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Authenticated);
			string[] words = Words(parameters.Parameters);
			if (words.Length != 2) throw Bad(parameters, Imap4Error.ArgumentInvalid);
			Imap4RenameMailBoxEventArgs args = new Imap4RenameMailBoxEventArgs(connection, words[0], words[1]);
			OnRenameMailBox(args);
			if (!args.Success) throw No(parameters, "RENAME failed");
			Ok(connection, parameters, "RENAME completed");
		}

		private void HandleSubscribe(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Authenticated);
			string[] words = Words(parameters.Parameters);
			if (words.Length != 1) throw Bad(parameters, Imap4Error.MailboxNameInvalid);
			Imap4MailBoxItem mailBox = GetMailBox(connection, words[0]);
			if (mailBox == null) throw No(parameters, "no such mailbox");
			// SUBSCRIBE sets the flag and UNSUBSCRIBE clears it; the change is saved through
			// UpdateMailBox.
			mailBox.IsSubscribed = parameters.Command == "SUBSCRIBE";
			OnUpdateMailBox(new Imap4UpdateMailBoxEventArgs(connection, mailBox));
			Ok(connection, parameters, parameters.Command + " completed");
		}

		/// <summary>
		/// The pattern becomes an anchored regex. "*" is escaped and then opened to ".*", while "%"
		/// becomes "[^/]*", so "%" matches "INBOX" but not "INBOX/Sent". Matching ignores case.
		/// </summary>
		private static bool IsMatch(string name, string pattern)
		{
			// "*" matches anything, "%" anything but the hierarchy separator.
			string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("\\*", ".*").Replace("%", "[^/]*") + "$";
			return System.Text.RegularExpressions.Regex.IsMatch(name, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
		}

		private void HandleList(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Authenticated);
			string[] words = StringUtils.ExtractQuotedWords(parameters.Parameters, ' ', new char[] { '"' }, new char[] { '"' }, false);
			if (words.Length < 1) throw Bad(parameters, Imap4Error.ArgumentInvalid);
			// With two words the reference name and the pattern are joined into one pattern.
			string pattern = (words.Length > 1 ? words[0] + words[1] : words[0]);
			if (words.Length == 1) pattern = words[0];
			Imap4MailBoxList list = new Imap4MailBoxList();
			OnGetMailBoxes(new Imap4GetMailBoxesEventArgs(connection, list));
			StringBuilder text = new StringBuilder();
			foreach (Imap4MailBoxItem mailBox in list)
			{
				// LSUB shares this handler and lists only subscribed mailboxes.
				if (parameters.Command == "LSUB" && !mailBox.IsSubscribed) continue;
				if (!IsMatch(mailBox.Name, pattern)) continue;
				// Each match is sent as "* LIST () "<separator>" "<name>"", with no name
				// attributes.
				text.Append("* ").Append(parameters.Command).Append(" () \"").Append(mailBoxSeparator).Append("\" \"").Append(mailBox.Name).Append("\"\r\n");
			}
			connection.WriteString(text.ToString());
			Ok(connection, parameters, parameters.Command + " completed");
		}

		private void HandleStatus(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Authenticated);
			string[] words = Words(parameters.Parameters);
			if (words.Length != 2) throw Bad(parameters, Imap4Error.ArgumentInvalid);
			Imap4MailBoxItem mailBox = GetMailBox(connection, words[0]);
			if (mailBox == null) throw No(parameters, "no such mailbox");
			// Loading can assign and store UIDs as a side effect even though STATUS only reads.
			Imap4MessageList messages = LoadMessages(connection, mailBox);
			int recent = 0, unseen = 0;
			foreach (Imap4MessageItem item in messages)
			{
				if ((item.Flags & MailMessageFlags.Recent) != 0) recent++;
				if ((item.Flags & MailMessageFlags.Seen) == 0) unseen++;
			}
			StringBuilder items = new StringBuilder();
			// Item names are upper-cased, so case does not matter; an unknown item makes the whole
			// command BAD.
			foreach (string item in StringUtils.ExtractWords(words[1].ToUpper(CultureInfo.InvariantCulture), ' '))
			{
				if (items.Length > 0) items.Append(' ');
				switch (item)
				{
					case "MESSAGES": items.Append("MESSAGES ").Append(messages.Count); break;
					case "RECENT": items.Append("RECENT ").Append(recent); break;
					case "UNSEEN": items.Append("UNSEEN ").Append(unseen); break;
					case "UIDNEXT": items.Append("UIDNEXT ").Append(mailBox.UIDNext); break;
					case "UIDVALIDITY": items.Append("UIDVALIDITY ").Append(mailBox.UIDValidity); break;
					default: throw Bad(parameters, Imap4Error.ArgumentInvalid);
				}
			}
			// For example, "* STATUS "INBOX" (MESSAGES 3 UNSEEN 1)".
			connection.WriteLine(string.Format("* STATUS \"{0}\" ({1})", mailBox.Name, items));
			Ok(connection, parameters, "STATUS completed");
		}

		/// <summary>
		/// APPEND runs in two passes: without RawData it only reads the literal size, and with
		/// RawData it stores the message.
		/// </summary>
		private void HandleAppend(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Authenticated);
			if (parameters.RawData == null)
			{
				// "INBOX (\Seen) {310}": the message follows as a literal of that many bytes.
				string text = parameters.Parameters.Trim();
				int open = text.LastIndexOf('{');
				if (open < 0 || !text.EndsWith("}")) throw Bad(parameters, Imap4Error.ArgumentInvalid);
				// For "INBOX (\Seen) {310}" the text between the braces is "310", and a "{310+}"
				// form loses its '+'. A size that does not parse is BAD.
				long size = StringUtils.StrToInt64Def(text.Substring(open + 1, text.Length - open - 2).TrimEnd('+'), -1);
				if (size < 0) throw Bad(parameters, Imap4Error.ArgumentInvalid);
				// The literal marker is cut off so that the second pass sees just "INBOX (\Seen)".
				parameters.Parameters = text.Substring(0, open).Trim();
				connection.BeginLiteral(appendCommand, parameters, size);
				connection.WriteLine("+ Ready for literal data");
				return;
			}

			string[] words = Words(parameters.Parameters);
			if (words.Length < 1) throw Bad(parameters, Imap4Error.MailboxNameInvalid);
			MailMessageFlags flags = MailMessageFlags.None;
			DateTime date = DateTime.Now;
			// Flags are taken from the first parenthesized group after the mailbox name. The date
			// is always the current time.
			string args = parameters.Parameters.Substring(parameters.Parameters.IndexOf(words[0]) + words[0].Length);
			int flagsStart = args.IndexOf('(');
			if (flagsStart > -1) flags = ParseFlags(args.Substring(flagsStart, args.IndexOf(')') - flagsStart + 1));
			// A missing mailbox gets NO with TRYCREATE, asking the client to create it before
			// appending.
			if (GetMailBox(connection, words[0]) == null) throw No(parameters, "[TRYCREATE] no such mailbox");

			Imap4AppendMessageEventArgs append = new Imap4AppendMessageEventArgs(connection, words[0], flags, date, parameters.RawData);
			OnAppendMessage(append);
			if (!append.Success) throw No(parameters, "APPEND failed");
			Ok(connection, parameters, "APPEND completed");
		}

		/// <summary>
		/// Walks the selected list and asks the DeleteMessage handler to remove each \Deleted
		/// message. A message the handler refuses stays in the list.
		/// </summary>
		private void Expunge(Imap4CommandConnection connection, bool report)
		{
			Imap4MessageList messages = GetSelected(connection);
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < messages.Count; )
			{
				Imap4MessageItem item = messages[i];
				if ((item.Flags & MailMessageFlags.Deleted) != 0)
				{
					Imap4MessageEventArgs args = new Imap4MessageEventArgs(connection, connection.currentMailBox, item);
					OnDeleteMessage(args);
					if (args.Success)
					{
						messages.Remove(item);
						// The index is not advanced after a removal, so each reported number is
						// the one valid at that moment. Removing messages 2 and 3 of 4 reports "*
						// 2 EXPUNGE" twice.
						text.Append("* ").Append(i + 1).Append(" EXPUNGE\r\n");
						continue;
					}
				}
				i++;
			}
			// The remaining list is saved whether or not anything was removed.
			OnUpdateMessages(new Imap4MessagesEventArgs(connection, connection.currentMailBox, messages));
			if (report && text.Length > 0) connection.WriteString(text.ToString());
		}

		private void HandleExpunge(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Selected);
			// A mailbox opened with EXAMINE cannot be expunged.
			if (connection.readOnlyAccess) throw No(parameters, "mailbox is read-only");
			Expunge(connection, true);
			Ok(connection, parameters, "EXPUNGE completed");
		}

		private void HandleClose(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Selected);
			// CLOSE removes \Deleted messages without untagged EXPUNGE lines, and only when the
			// mailbox was opened read-write.
			if (!connection.readOnlyAccess) Expunge(connection, false);
			selectedMessages.Remove(connection);
			connection.currentMailBox = string.Empty;
			connection.connectionState = Imap4ConnectionState.Authenticated;
			Ok(connection, parameters, "CLOSE completed");
		}

		/// <summary>
		/// Expands the ALL, FAST and FULL macros. Otherwise it splits on spaces, keeping bracketed
		/// and parenthesized groups inside their word so that a BODY[...] section stays one item.
		/// </summary>
		private string[] GetFetchItems(string items)
		{
			string text = items.Trim();
			if (text.StartsWith("(") && text.EndsWith(")")) text = text.Substring(1, text.Length - 2);
			string upper = text.ToUpper(CultureInfo.InvariantCulture);
			if (upper == "ALL") return new string[] { "FLAGS", "INTERNALDATE", "RFC822.SIZE", "ENVELOPE" };
			if (upper == "FAST") return new string[] { "FLAGS", "INTERNALDATE", "RFC822.SIZE" };
			if (upper == "FULL") return new string[] { "FLAGS", "INTERNALDATE", "RFC822.SIZE", "ENVELOPE", "BODY" };
			return StringUtils.ExtractQuotedWords(text, ' ', new char[] { '[', '(' }, new char[] { ']', ')' }, true);
		}

		private void HandleFetch(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Selected);
			// FETCH and UID FETCH share this handler; the UID form matches the set against UIDs.
			bool byUid = parameters.Command.StartsWith("UID ");
			string text = parameters.Parameters.Trim();
			// Everything before the first space is the set, and the rest is the item list.
			int space = text.IndexOf(' ');
			if (space < 0) throw Bad(parameters, Imap4Error.ArgumentInvalid);
			Imap4MessageList messages = GetSelected(connection);
			ArrayList set = GetMessageSet(messages, text.Substring(0, space), byUid);
			string[] items = GetFetchItems(text.Substring(space + 1));

			// Responses are built in memory and written once, so a BAD thrown for an unknown item
			// sends none of them.
			using (MemoryStream response = new MemoryStream())
			{
				bool flagsChanged = false;
				foreach (int index in set)
				{
					// Untagged lines always give the sequence number, the index plus one, even for
					// UID FETCH.
					Imap4MessageItem message = messages[index];
					DataStringCollection source = null;
					WriteString(response, "* " + (index + 1) + " FETCH (");
					bool first = true;
					bool uidSent = false;
					foreach (string rawItem in items)
					{
						string item = rawItem.ToUpper(CultureInfo.InvariantCulture);
						if (!first) WriteString(response, " ");
						first = false;
						if (item == "UID")
						{
							WriteString(response, "UID " + message.UID);
							uidSent = true;
						}
						else if (item == "FLAGS")
						{
							// \Recent is kept internally but never reported in FLAGS.
							WriteString(response, "FLAGS " + FlagsToString(message.Flags & ~MailMessageFlags.Recent));
						}
						else if (item == "INTERNALDATE")
						{
							WriteString(response, "INTERNALDATE \"" + message.Date.ToString("dd-MMM-yyyy HH:mm:ss ", CultureInfo.InvariantCulture)
								+ MailMessage.DateTimeToMailTime(message.Date).Substring(26) + "\"");
						}
						else
						{
							// The source is read at most once per message per FETCH, and only for
							// items that need it.
							if (source == null) source = GetSource(connection, message);
							if (item == "RFC822.SIZE")
							{
								WriteString(response, "RFC822.SIZE " + source.StringsSize);
							}
							else if (item == "ENVELOPE")
							{
								Imap4FetchEnvelope.Build(source, response);
							}
							else if (item == "BODYSTRUCTURE" || item == "BODY")
							{
								Imap4FetchBodyStructure.Build(source, response);
							}
							else if (item == "RFC822")
							{
								Imap4FetchBody.Build(source, "RFC822", string.Empty, response);
								// Fetching the whole message sets \Seen unless the mailbox is
								// read-only.
								if ((message.Flags & MailMessageFlags.Seen) == 0 && !connection.readOnlyAccess) { message.Flags |= MailMessageFlags.Seen; flagsChanged = true; }
							}
							else if (item.StartsWith("BODY[") || item.StartsWith("BODY.PEEK["))
							{
								int open = item.IndexOf('[');
								// The section is cut from the raw item to keep its original case;
								// BODY.PEEK is answered as BODY[...].
								string section = rawItem.Substring(open + 1, rawItem.LastIndexOf(']') - open - 1);
								Imap4FetchBody.Build(source, "BODY[" + section + "]", section, response);
								// Only a non-PEEK body fetch sets \Seen.
								if (!item.StartsWith("BODY.PEEK") && (message.Flags & MailMessageFlags.Seen) == 0 && !connection.readOnlyAccess)
								{
									message.Flags |= MailMessageFlags.Seen;
									flagsChanged = true;
								}
							}
							else
							{
								throw Bad(parameters, Imap4Error.ArgumentInvalid);
							}
						}
					}
					// The UID forms always report the UID (RFC 3501 6.4.8).
					if (byUid && !uidSent) WriteString(response, " UID " + message.UID);
					WriteString(response, ")\r\n");
				}
				response.Position = 0;
				connection.WriteData(response);
				// The list is saved only when a fetch set \Seen on some message.
				if (flagsChanged)
				{
					OnUpdateMessages(new Imap4MessagesEventArgs(connection, connection.currentMailBox, messages));
				}
			}
			Ok(connection, parameters, parameters.Command + " completed");
		}

		private void HandleStore(Imap4CommandConnection connection, Imap4CommandParams parameters)
		{
			CheckState(connection, parameters, Imap4ConnectionState.Selected);
			if (connection.readOnlyAccess) throw No(parameters, "mailbox is read-only");
			bool byUid = parameters.Command.StartsWith("UID ");
			// The words are the set, the mode such as +FLAGS.SILENT, and the flag list.
			string[] words = StringUtils.ExtractQuotedWords(parameters.Parameters, ' ', new char[] { '(' }, new char[] { ')' }, true);
			if (words.Length < 3) throw Bad(parameters, Imap4Error.ArgumentInvalid);
			string mode = words[1].ToUpper(CultureInfo.InvariantCulture);
			bool silent = mode.EndsWith(".SILENT");
			if (silent) mode = mode.Substring(0, mode.Length - ".SILENT".Length);
			// The flag words after the mode are rejoined and parsed as one list.
			MailMessageFlags flags = ParseFlags(string.Join(" ", words, 2, words.Length - 2));

			Imap4MessageList messages = GetSelected(connection);
			StringBuilder text = new StringBuilder();
			foreach (int index in GetMessageSet(messages, words[0], byUid))
			{
				Imap4MessageItem message = messages[index];
				// \Recent is saved so that a plain FLAGS replacement does not clear it.
				MailMessageFlags recent = message.Flags & MailMessageFlags.Recent;
				// For example, +FLAGS (\Seen) on a \Deleted message gives \Seen \Deleted; -FLAGS
				// removes the named flags; and FLAGS replaces all but \Recent.
				if (mode == "+FLAGS") message.Flags |= flags;
				else if (mode == "-FLAGS") message.Flags &= ~flags;
				else if (mode == "FLAGS") message.Flags = flags | recent;
				else throw Bad(parameters, Imap4Error.ArgumentInvalid);
				// The .SILENT forms skip the untagged FETCH lines but still change and save the
				// flags.
				if (!silent)
				{
					text.Append("* ").Append(index + 1).Append(" FETCH (FLAGS ").Append(FlagsToString(message.Flags & ~MailMessageFlags.Recent));
					if (byUid) text.Append(" UID ").Append(message.UID);
					text.Append(")\r\n");
				}
			}
			// The list is saved even when the set named no message.
			OnUpdateMessages(new Imap4MessagesEventArgs(connection, connection.currentMailBox, messages));
			if (text.Length > 0) connection.WriteString(text.ToString());
			Ok(connection, parameters, parameters.Command + " completed");
		}

		#endregion

		protected override int GetDefaultPort()
		{
			return MailUtils.DefaultImapPort;
		}

		protected override TcpCommandParams CreateCommandParams()
		{
			return new Imap4CommandParams();
		}

		protected override void RegisterCommands()
		{
			// Paired commands share a handler that branches on parameters.Command, and CHECK is
			// answered like NOOP.
			AddCommand(new Imap4CommandInfo("CAPABILITY", new Imap4CommandHandler(HandleCapability)));
			AddCommand(new Imap4CommandInfo("NOOP", new Imap4CommandHandler(HandleNoop)));
			AddCommand(new Imap4CommandInfo("CHECK", new Imap4CommandHandler(HandleNoop)));
			AddCommand(new Imap4CommandInfo("LOGOUT", new Imap4CommandHandler(HandleLogout)));
			AddCommand(new Imap4CommandInfo("LOGIN", new Imap4CommandHandler(HandleLogin)));
			AddCommand(new Imap4CommandInfo("SELECT", new Imap4CommandHandler(HandleSelect)));
			AddCommand(new Imap4CommandInfo("EXAMINE", new Imap4CommandHandler(HandleSelect)));
			AddCommand(new Imap4CommandInfo("CREATE", new Imap4CommandHandler(HandleCreateDelete)));
			AddCommand(new Imap4CommandInfo("DELETE", new Imap4CommandHandler(HandleCreateDelete)));
			AddCommand(new Imap4CommandInfo("RENAME", new Imap4CommandHandler(HandleRename)));
			AddCommand(new Imap4CommandInfo("SUBSCRIBE", new Imap4CommandHandler(HandleSubscribe)));
			AddCommand(new Imap4CommandInfo("UNSUBSCRIBE", new Imap4CommandHandler(HandleSubscribe)));
			AddCommand(new Imap4CommandInfo("LIST", new Imap4CommandHandler(HandleList)));
			AddCommand(new Imap4CommandInfo("LSUB", new Imap4CommandHandler(HandleList)));
			AddCommand(new Imap4CommandInfo("STATUS", new Imap4CommandHandler(HandleStatus)));
			// APPEND's info is kept in a field as well as registered, for the literal pass of
			// HandleAppend.
			appendCommand = new Imap4CommandInfo("APPEND", new Imap4CommandHandler(HandleAppend));
			AddCommand(appendCommand);
			AddCommand(new Imap4CommandInfo("EXPUNGE", new Imap4CommandHandler(HandleExpunge)));
			AddCommand(new Imap4CommandInfo("CLOSE", new Imap4CommandHandler(HandleClose)));
			AddCommand(new Imap4CommandInfo("FETCH", new Imap4CommandHandler(HandleFetch)));
			AddCommand(new Imap4CommandInfo("UID FETCH", new Imap4CommandHandler(HandleFetch)));
			AddCommand(new Imap4CommandInfo("STORE", new Imap4CommandHandler(HandleStore)));
			AddCommand(new Imap4CommandInfo("UID STORE", new Imap4CommandHandler(HandleStore)));
		}

		protected override UserConnection CreateDefaultConnection()
		{
			return new Imap4CommandConnection();
		}

		/// <summary>
		/// Connection parameters are reset before the greeting goes out.
		/// </summary>
		protected override void DoAcceptConnection(CommandConnection connection)
		{
			((Imap4CommandConnection) connection).InitParams();
			connection.WriteLine("* OK " + ServerName + " IMAP4rev1 server ready");
		}

		protected internal override void OnConnectionClosed(ConnectionEventArgs e)
		{
			// Drops the connection's selection so the table keeps no list for a closed connection.
			selectedMessages.Remove(e.Connection);
			base.OnConnectionClosed(e);
		}

		protected override void SendErrorResponse(CommandConnection connection, TcpCommandServerError error)
		{
			Imap4ServerError imapError = error as Imap4ServerError;
			// An Imap4ServerError is sent after its command's tag, and any other error after "*".
			string text = (imapError != null ? imapError.Tag : "*") + " " + error.Message;
			// When the error asks for it, the line is written and the connection closed.
			if (error.NeedClose)
			{
				connection.WriteLineAndClose(text);
			}
			else
			{
				connection.WriteLine(text);
			}
		}

		protected override void DoUnknownCommand(CommandConnection connection, TcpCommandParams parameters)
		{
			// An unregistered command is answered "<tag> BAD unknown command".
			throw Bad((Imap4CommandParams) parameters, "unknown command");
		}

		/// <summary>
		/// Each On* method calls the handler stored under its key, if any. With no handler the args
		/// stay as built; for example, GetMailBoxes leaves the list empty, so every mailbox lookup
		/// fails.
		/// </summary>
		protected virtual void OnAuthenticate(Imap4AuthenticateEventArgs e) { Imap4AuthenticateEventHandler h = (Imap4AuthenticateEventHandler) Events[authenticate]; if (h != null) h(this, e); }
		protected virtual void OnGetMailBoxes(Imap4GetMailBoxesEventArgs e) { Imap4GetMailBoxesEventHandler h = (Imap4GetMailBoxesEventHandler) Events[getMailBoxes]; if (h != null) h(this, e); }
		protected virtual void OnUpdateMailBox(Imap4UpdateMailBoxEventArgs e) { Imap4UpdateMailBoxEventHandler h = (Imap4UpdateMailBoxEventHandler) Events[updateMailBox]; if (h != null) h(this, e); }
		protected virtual void OnCreateMailBox(Imap4MailBoxEventArgs e) { Imap4MailBoxEventHandler h = (Imap4MailBoxEventHandler) Events[createMailBox]; if (h != null) h(this, e); }
		protected virtual void OnDeleteMailBox(Imap4MailBoxEventArgs e) { Imap4MailBoxEventHandler h = (Imap4MailBoxEventHandler) Events[deleteMailBox]; if (h != null) h(this, e); }
		protected virtual void OnRenameMailBox(Imap4RenameMailBoxEventArgs e) { Imap4RenameMailBoxEventHandler h = (Imap4RenameMailBoxEventHandler) Events[renameMailBox]; if (h != null) h(this, e); }
		protected virtual void OnGetMessages(Imap4MessagesEventArgs e) { Imap4MessagesEventHandler h = (Imap4MessagesEventHandler) Events[getMessages]; if (h != null) h(this, e); }
		protected virtual void OnUpdateMessages(Imap4MessagesEventArgs e) { Imap4MessagesEventHandler h = (Imap4MessagesEventHandler) Events[updateMessages]; if (h != null) h(this, e); }
		protected virtual void OnDeleteMessage(Imap4MessageEventArgs e) { Imap4MessageEventHandler h = (Imap4MessageEventHandler) Events[deleteMessage]; if (h != null) h(this, e); }
		protected virtual void OnGetMessageSource(Imap4GetMessageSourceEventArgs e) { Imap4GetMessageSourceEventHandler h = (Imap4GetMessageSourceEventHandler) Events[getMessageSource]; if (h != null) h(this, e); }
		protected virtual void OnAppendMessage(Imap4AppendMessageEventArgs e) { Imap4AppendMessageEventHandler h = (Imap4AppendMessageEventHandler) Events[appendMessage]; if (h != null) h(this, e); }

		public Imap4Server() : base()
		{
			userAccounts = new MailUserAccountList();
			mailBoxSeparator = '/';
			// The map is wrapped by Hashtable.Synchronized so access from several connections is
			// serialized.
			selectedMessages = Hashtable.Synchronized(new Hashtable());
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MailUserAccountList UserAccounts
		{
			get { return userAccounts; }
		}

		/// <summary>
		/// The hierarchy separator of mailbox names.
		/// </summary>
		[DefaultValue('/')]
		public char MailBoxSeparator
		{
			get { return mailBoxSeparator; }
			set { mailBoxSeparator = value; }
		}

		public event Imap4AuthenticateEventHandler Authenticate { add { Events.AddHandler(authenticate, value); } remove { Events.RemoveHandler(authenticate, value); } }
		public event Imap4GetMailBoxesEventHandler GetMailBoxes { add { Events.AddHandler(getMailBoxes, value); } remove { Events.RemoveHandler(getMailBoxes, value); } }
		public event Imap4UpdateMailBoxEventHandler UpdateMailBox { add { Events.AddHandler(updateMailBox, value); } remove { Events.RemoveHandler(updateMailBox, value); } }
		public event Imap4MailBoxEventHandler CreateMailBox { add { Events.AddHandler(createMailBox, value); } remove { Events.RemoveHandler(createMailBox, value); } }
		public event Imap4MailBoxEventHandler DeleteMailBox { add { Events.AddHandler(deleteMailBox, value); } remove { Events.RemoveHandler(deleteMailBox, value); } }
		public event Imap4RenameMailBoxEventHandler RenameMailBox { add { Events.AddHandler(renameMailBox, value); } remove { Events.RemoveHandler(renameMailBox, value); } }
		public event Imap4MessagesEventHandler GetMessages { add { Events.AddHandler(getMessages, value); } remove { Events.RemoveHandler(getMessages, value); } }
		public event Imap4MessagesEventHandler UpdateMessages { add { Events.AddHandler(updateMessages, value); } remove { Events.RemoveHandler(updateMessages, value); } }
		public event Imap4MessageEventHandler DeleteMessage { add { Events.AddHandler(deleteMessage, value); } remove { Events.RemoveHandler(deleteMessage, value); } }
		public event Imap4GetMessageSourceEventHandler GetMessageSource { add { Events.AddHandler(getMessageSource, value); } remove { Events.RemoveHandler(getMessageSource, value); } }
		public event Imap4AppendMessageEventHandler AppendMessage { add { Events.AddHandler(appendMessage, value); } remove { Events.RemoveHandler(appendMessage, value); } }
	}

	/// <summary>
	/// A refused IMAP4 command; the message starts with NO or BAD and is sent after the command's tag.
	/// </summary>
	[Serializable]
	public class Imap4ServerError : TcpCommandServerError
	{
		/// <summary>
		/// The tag lets SendErrorResponse prefix the reply so the client can match it to its
		/// command.
		/// </summary>
		private string tag;

		public Imap4ServerError(string tag, string command, string message, int errorCode) : base(command, message, errorCode)
		{
			this.tag = tag;
		}

		public string Tag
		{
			get { return tag; }
		}
	}
}
