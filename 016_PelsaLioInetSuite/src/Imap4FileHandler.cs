#region Using directives

using System;
using System.IO;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;

#endregion

namespace PelsaLio.InetSuite
{
	[ToolboxBitmap(typeof(Imap4FileHandler), "Imap4FileHandler.bmp")]
	public class Imap4FileHandler : System.ComponentModel.Component {

		#region Constants

		/// <summary>
		/// These default file names can be changed through the MailBoxInfoFile and MessagesInfoFile
		/// properties.
		/// </summary>
		public const string ImapMailBoxInfoFile = "imap.dat";
		public const string ImapMessagesInfoFile = "messages.dat";

		#endregion

		#region Private fields

		private Imap4Server server;

		private string mailBoxDir;
		private string mailBoxInfoFile;
		private string messagesInfoFile;
		private string sharedFolders;
		#endregion

		#region Private methods

		/// <summary>
		/// Example: MailBoxDir "C:\Mail" and user "bob" give "C:\Mail\bob\". Mailbox paths are
		/// built under this root, and INBOX is the root itself.
		/// </summary>
		private string GetMailBoxRoot(string userName) {
			return FileUtils.AddTrailingBackSlash(MailBoxDir) + FileUtils.AddTrailingBackSlash(userName);
		}

		/// <summary>
		/// An empty name or any casing of "INBOX" maps to an empty relative path. Other names swap
		/// the server's separator for backslashes; with separator '/', "Work/Old" becomes
		/// "Work\Old".
		/// </summary>
		private string MailBoxToPath(string mailBox) {
			if (StringUtils.IsEmpty(mailBox) || "INBOX" == mailBox.ToUpper(System.Globalization.CultureInfo.InvariantCulture)) {
				return string.Empty;
			}

			return mailBox.Replace(Server.MailBoxSeparator, '\\');
		}

		/// <summary>
		/// Looks in the user's own folder first. Only when that folder does not exist and shared
		/// folders are configured does it return the same name under SharedFolders. The shared path
		/// is returned even if it does not exist either, so callers still check Directory.Exists.
		/// </summary>
		private string GetMailBoxPath(string userName, string mailBox) {
			string result = GetUserMailBoxPath(userName, mailBox);
			if (HasSharedFolders() && !Directory.Exists(result)) {
				result = MailBoxPathUnder(SharedFolders, mailBox);
			}
			return result;
		}

		/// <summary>
		/// Always returns a path in the user's own area and never in the shared area. Create and
		/// the rename target use it so that new folders never land under SharedFolders.
		/// </summary>
		private string GetUserMailBoxPath(string userName, string mailBox) {
			return MailBoxPathUnder(GetMailBoxRoot(userName), mailBox);
		}

		// The mailbox's folder under root, with its trailing backslash, checked to stay inside root.
		// GetMailBoxRoot already ends in a backslash (or is empty), so for a user's root adding one
		// changes nothing; SharedFolders may lack it.
		private string MailBoxPathUnder(string root, string mailBox) {
			return CheckMailBoxPath(root, FileUtils.AddTrailingBackSlash(root) + FileUtils.AddTrailingBackSlash(MailBoxToPath(mailBox)));
		}

		/// <summary>
		/// Both paths go through Path.GetFullPath, so ".." segments are collapsed before the
		/// comparison. Example: root "C:\Mail\bob\" with mailbox "..\alice" resolves to
		/// "C:\Mail\alice\", which is outside the root and throws. Handlers that build paths inside
		/// their try block turn this into Success false. Others let the exception reach the server.
		/// The path returned is the unresolved one.
		/// </summary>
		private static string CheckMailBoxPath(string root, string path) {
			string fullRoot = Path.GetFullPath(FileUtils.AddTrailingBackSlash(root));
			string fullPath = Path.GetFullPath(FileUtils.AddTrailingBackSlash(path));
			// The trailing backslash on both paths matters: without it, "C:\Mail\bob2" would pass
			// as being inside "C:\Mail\bob".
			if (!fullPath.StartsWith(fullRoot, StringComparison.OrdinalIgnoreCase)) {
				throw new UnauthorizedAccessException("Invalid mailbox name");
			}
			return path;
		}

		/// <summary>
		/// Shared folders count only when they are configured and the directory exists on disk.
		/// </summary>
		private bool HasSharedFolders() {
			return !StringUtils.IsEmpty(SharedFolders) && Directory.Exists(SharedFolders);
		}

		/// <summary>
		/// Returns true when the path begins with the SharedFolders string, compared
		/// case-insensitively as written, not resolved. Create, delete and rename use it to refuse
		/// changes to shared mailboxes.
		/// </summary>
		private bool IsSharedFolder(string mailboxPath) {
			if (StringUtils.IsEmpty(mailboxPath) || !HasSharedFolders()) return false;

			string sharedFolders = SharedFolders.ToUpper(CultureInfo.InvariantCulture);
			return mailboxPath.ToUpper(CultureInfo.InvariantCulture).IndexOf(sharedFolders) == 0;
		}

		/// <summary>
		/// Walks the tree depth first. Each folder becomes a mailbox whose name is its parents'
		/// names joined with the server separator, for example "Work", then "Work/Old". Every
		/// folder visited gets its info file created if it is missing, so listing can write to
		/// disk.
		/// </summary>
		private void CollectMailBoxes(Imap4MailBoxList mailBoxes, string path, string rootMailBox) {

			string[] dirNames = Directory.GetDirectories(path);
			foreach (string dirName in dirNames) {
				DirectoryInfo info = new DirectoryInfo(dirName);

				Imap4MailBoxItem mailBox = new Imap4MailBoxItem(rootMailBox + info.Name);
				CollectMailBoxInfo(mailBox, dirName, false);
				mailBoxes.Add(mailBox);

				CollectMailBoxes(mailBoxes, dirName, rootMailBox + info.Name + Server.MailBoxSeparator);
			}
		}

		/// <summary>
		/// The UIDVALIDITY value comes from the folder's last write time in ticks, or "0" when the
		/// folder does not exist.
		/// </summary>
		private string GenUidValidity(string mailboxPath) {
			if (Directory.Exists(mailboxPath)) {
				DirectoryInfo info = new DirectoryInfo(mailboxPath);
				return info.LastWriteTime.Ticks.ToString();
			}
			return "0";
		}

		/// <summary>
		/// The counter, the last number used in a MAIL*.MSG name, is kept in the item's Data as a
		/// boxed int.
		/// </summary>
		private void SetCounter(Imap4MailBoxItem item, int counter) {
			item.Data = counter;
		}

		/// <summary>
		/// An item with no Data reads as 0, so the first append produces number 1.
		/// </summary>
		private int GetCounter(Imap4MailBoxItem item) {
			if (item.Data != null) {
				return (int)item.Data;
			}
			return 0;
		}

		/// <summary>
		/// If the info file is missing, the item gets defaults and the file is written: UIDNext 1,
		/// a fresh UIDVALIDITY, counter 0, and the given subscription flag. Otherwise the stored
		/// state is loaded into the item, and isSubscribed is ignored. Creating the file needs the
		/// folder to exist; a missing folder raises an IOException subclass.
		/// </summary>
		private void CollectMailBoxInfo(Imap4MailBoxItem item, string mailboxPath, bool isSubscribed) {

			Imap4MailBoxStore mailBoxStore = new Imap4MailBoxStore(item);

			string mailBoxInfoFile = FileUtils.AddTrailingBackSlash(mailboxPath) + MailBoxInfoFile;
			if (!File.Exists(mailBoxInfoFile)) {
				item.IsSubscribed = isSubscribed;
				item.UIDNext = 1;
				item.UIDValidity = GenUidValidity(mailboxPath);
				SetCounter(item, 0);

				using (Stream stream = new FileStream(mailBoxInfoFile, FileMode.Create, FileAccess.Write)) {
					mailBoxStore.Save(stream);
				}
			}
			else {
				using (Stream stream = new FileStream(mailBoxInfoFile, FileMode.Open, FileAccess.Read)) {
					mailBoxStore.Load(stream);
				}
			}
		}

		/// <summary>
		/// Despite its name, mailBoxPath is the info file's full path. FileMode.Create truncates,
		/// so the whole file is replaced with the item's current state.
		/// </summary>
		private void UpdateMailBoxInfo(string mailBoxPath, Imap4MailBoxItem mailBox) {
			Imap4MailBoxStore mailBoxStore = new Imap4MailBoxStore(mailBox);
			using (Stream stream = new FileStream(mailBoxPath, FileMode.Create, FileAccess.Write)) {
				mailBoxStore.Save(stream);
			}

		}

		/// <summary>
		/// Loads the messages file if present and finds or adds the entry for this message file. It
		/// sets the flags, then rewrites the whole file.
		/// </summary>
		private void UpdateMessageInfo(string msgInfoFile, string messageFile, MailMessageFlags flags, DateTime date) {
			Imap4MessageList messages = new Imap4MessageList();
			if (File.Exists(msgInfoFile)) {
				using (Stream stream = new FileStream(msgInfoFile, FileMode.Open, FileAccess.Read)) {
					Imap4MessageStore store = new Imap4MessageStore(messages);
					store.Load(stream);
				}
			}

			Imap4MessageItem message = messages.FindByName(messageFile);
			if (message == null) {
				message = new Imap4MessageItem(messageFile);
				messages.Add(message);
			}

			message.Flags = flags;
			try {
				FileInfo info = new FileInfo(messageFile);
				// The message date is stored as the file's last write time, which DoGetMessages
				// later reads back. If setting it fails, the flags are still saved.
				info.LastWriteTime = date;
			}
			catch(UnauthorizedAccessException) {
			}
			catch(IOException) {
			}

			using (Stream stream = new FileStream(msgInfoFile, FileMode.Create, FileAccess.Write)) {
				Imap4MessageStore store = new Imap4MessageStore(messages);
				store.Save(stream);
			}
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// Caps the extra attempts DoAppendMessage makes to find a free file name. The field is
		/// static, so it applies to every instance.
		/// </summary>
		public static int MaxTryCount = 1000;

		/// <summary>
		/// With no selected mailbox, it lists INBOX (the user root, marked subscribed when its info
		/// file is first created), every user subfolder, and then every folder under SharedFolders,
		/// named relative to that root. With a selected mailbox, it returns only that one, and only
		/// if its folder exists in the user or shared area.
		/// </summary>
		private void DoGetMailBoxes(object sender, Imap4GetMailBoxesEventArgs e) {
			lock (this) {
				string path = GetMailBoxRoot(e.Connection.UserName);
				if (StringUtils.IsEmpty(e.SelectedMailBox)) {
					if (Directory.Exists(path)) {
						Imap4MailBoxItem mailBox = new Imap4MailBoxItem("INBOX");
						CollectMailBoxInfo(mailBox, path, true);
						e.MailBoxes.Add(mailBox);
			
						CollectMailBoxes(e.MailBoxes, path, string.Empty);
					}
					if (HasSharedFolders()) {
						CollectMailBoxes(e.MailBoxes, FileUtils.AddTrailingBackSlash(SharedFolders), string.Empty);
					}
				}
				else {
					path = GetMailBoxPath(e.Connection.UserName, e.SelectedMailBox);
					if (Directory.Exists(path)) {
						Imap4MailBoxItem mailBox = new Imap4MailBoxItem(e.SelectedMailBox);
						CollectMailBoxInfo(mailBox, path, false);
						e.MailBoxes.Add(mailBox);
					}
				}
			}
		}

		private void DoUpdateMailBox(object sender, Imap4UpdateMailBoxEventArgs e) {
			lock (this) {
				// GetMailBoxPath ends in a backslash, so the file name is appended directly. Only
				// an existing info file is rewritten; a mailbox that has never been listed gets
				// none here.
				string mailBoxInfoFilePath = GetMailBoxPath(e.Connection.UserName, e.MailBox.Name) + MailBoxInfoFile;
				if (File.Exists(mailBoxInfoFilePath)) { 
					UpdateMailBoxInfo(mailBoxInfoFilePath, e.MailBox);
				}
			}
		}

		/// <summary>
		/// Refuses INBOX in any casing, existing folders, and paths under SharedFolders.
		/// Directory.CreateDirectory also creates missing parents, so "A/B" creates A as well.
		/// </summary>
		private void DoCreateMailBox(object sender, Imap4MailBoxEventArgs e) {
			lock (this) {
				e.Success = false;
				if ("INBOX" == e.MailBox.ToUpper(CultureInfo.InvariantCulture)) return;
				string mailBoxPath = GetUserMailBoxPath(e.Connection.UserName, e.MailBox);
				if (Directory.Exists(mailBoxPath) || IsSharedFolder(mailBoxPath)) return;

				try {
					Directory.CreateDirectory(mailBoxPath);
					e.Success = true;
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		/// <summary>
		/// Refuses INBOX, missing folders, shared folders, and any mailbox that still has child
		/// mailboxes. The recursive delete then removes the message, info and messages files inside
		/// the folder.
		/// </summary>
		private void DoDeleteMailBox(object sender, Imap4MailBoxEventArgs e) {
			lock (this) {
				e.Success = false;
				if ("INBOX" == e.MailBox.ToUpper(CultureInfo.InvariantCulture)) return;
				string mailBoxPath = GetMailBoxPath(e.Connection.UserName, e.MailBox);
				if (!Directory.Exists(mailBoxPath) || IsSharedFolder(mailBoxPath)) return;
				string[] subDirs = Directory.GetDirectories(mailBoxPath);
				if (subDirs != null && subDirs.Length > 0) return;

				try {
					Directory.Delete(mailBoxPath, true);
					e.Success = true;
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		/// <summary>
		/// The source may resolve into the shared area but is then refused. The target is always in
		/// the user's area and must not exist yet. Directory.Move carries subfolders along, so
		/// child mailboxes are renamed with their parent.
		/// </summary>
		private void DoRenameMailBox(object sender, Imap4RenameMailBoxEventArgs e) {
			lock (this) {
				e.Success = false;
				if ("INBOX" == e.CurrentName.ToUpper(CultureInfo.InvariantCulture) || 
					"INBOX" == e.NewName.ToUpper(CultureInfo.InvariantCulture)) return;
				string currMailBoxPath = GetMailBoxPath(e.Connection.UserName, e.CurrentName);
				string newMailBoxPath = GetUserMailBoxPath(e.Connection.UserName, e.NewName);

				if (!Directory.Exists(currMailBoxPath) || IsSharedFolder(currMailBoxPath) || 
					Directory.Exists(newMailBoxPath) || IsSharedFolder(newMailBoxPath)) return;

				try {
					Directory.Move(currMailBoxPath, newMailBoxPath);
					e.Success = true;
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		/// <summary>
		/// Reconciles the messages file with the .MSG files actually in the folder. Each file is
		/// returned with its stored UID and flags when known, and with its last write time as the
		/// date. The pruned list serves only lookups in this call.
		/// </summary>
		private void DoGetMessages(object sender, Imap4MessagesEventArgs e) {
			lock (this) {
				e.Success = false;
				try {
					string mailBoxPath = GetMailBoxPath(e.Connection.UserName, e.MailBox);
					if (!Directory.Exists(mailBoxPath)) return;

					string msgInfoFilePath = mailBoxPath + MessagesInfoFile;
					Imap4MessageList messages = new Imap4MessageList();
					if (File.Exists(msgInfoFilePath)) {
						using (Stream stream = new FileStream(msgInfoFilePath, FileMode.Open, FileAccess.Read)) {
							Imap4MessageStore store = new Imap4MessageStore(messages);
							store.Load(stream);
						}
					}

					// Message names are the paths GetFiles returns, built on mailBoxPath. Stored
					// entries match them only as exact strings, through Array.IndexOf and
					// FindByName.
					string[] fileList = Directory.GetFiles(mailBoxPath, "*.MSG");

					// The loop runs backwards so that RemoveAt does not shift items that have not
					// been visited yet.
					for (int i = messages.Count - 1; i > -1; i--) {
						Imap4MessageItem item = messages[i];
						if (Array.IndexOf(fileList, item.Name) < 0) {
							messages.RemoveAt(i);
						}
					}

					foreach (string file in fileList) {
						Imap4MessageItem info = messages.FindByName(file);						
						// A file with no stored entry keeps the new item's default UID and flags.
						Imap4MessageItem message = new Imap4MessageItem(file);
						if (info != null) { 
							message.UID = info.UID;
							message.Flags = info.Flags;
						}
						
						FileInfo fileInfo = new FileInfo(file);
						message.Date = fileInfo.LastWriteTime;
						
						e.Messages.Add(message);
					}
					e.Success = true;
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		/// <summary>
		/// Merges e.Messages into the stored list. Items whose file is gone are skipped. A new
		/// entry takes the incoming UID, while an existing entry keeps its UID unless it is
		/// negative. Flags are always overwritten, and the date goes to the file's last write time.
		/// Stored entries not in e.Messages stay as they are, and the whole file is rewritten.
		/// </summary>
		private void DoUpdateMessages(object sender, Imap4MessagesEventArgs e) {
			lock (this) {
				e.Success = false;
				try {
					string mailboxPath = GetMailBoxPath(e.Connection.UserName, e.MailBox);
					string msgInfoFilePath = mailboxPath + MessagesInfoFile;
					Imap4MessageList messages = new Imap4MessageList();
					if (File.Exists(msgInfoFilePath)) {
						using (Stream stream = new FileStream(msgInfoFilePath, FileMode.Open, FileAccess.Read)) {
							Imap4MessageStore store = new Imap4MessageStore(messages);
							store.Load(stream);
						}
					}

					foreach (Imap4MessageItem item in e.Messages) {
						if (!File.Exists(item.Name)) continue;

						Imap4MessageItem message = messages.FindByName(item.Name);
						if (message == null) {
							message = new Imap4MessageItem(item.Name);
							message.UID = item.UID;
							messages.Add(message);
						}
						else if (message.UID < 0) {
							message.UID = item.UID;
						}
						message.Flags = item.Flags;

						try {
							FileInfo fileInfo = new FileInfo(item.Name);
							fileInfo.LastWriteTime = item.Date;
						}
						catch(UnauthorizedAccessException) {
						}
						catch(IOException) {
						}
					}

					using (Stream stream = new FileStream(msgInfoFilePath, FileMode.Create, FileAccess.Write)) {
						Imap4MessageStore store = new Imap4MessageStore(messages);
						store.Save(stream);
					}
					e.Success = true;
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		/// <summary>
		/// Only the message file is deleted; the messages file is not touched. DoGetMessages leaves
		/// out entries whose file no longer exists.
		/// </summary>
		private void DoDeleteMessage(object sender, Imap4MessageEventArgs e) {
			lock (this) {
				e.Success = false;
				try {
					if (File.Exists(e.Message.Name)) {
						File.Delete(e.Message.Name);
						e.Success = true;
					}
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		/// <summary>
		/// A missing message file leaves Success false without raising an error.
		/// </summary>
		private void DoGetMessageSource(object sender, Imap4GetMessageSourceEventArgs e) {
			lock (this) {
				e.Success = false;
				try {
					if (File.Exists(e.MessageName)) {
						using (Stream stream = new FileStream(e.MessageName, FileMode.Open, FileAccess.Read)) {
							e.MessageSource.LoadFromStream(stream);
						}
						e.Success = true;
					}
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		/// <summary>
		/// Loads or creates the mailbox info to get the counter, then tries numbers after it until
		/// one gives a free file name. FileMode.CreateNew fails if the file appeared in the
		/// meantime; the IOException is caught and the next number is tried. Afterwards the counter
		/// and the message's flags and date are saved.
		/// </summary>
		private void DoAppendMessage(object sender, Imap4AppendMessageEventArgs e) {
			lock (this) {
				e.Success = false;
				try {
					string mailboxPath = GetMailBoxPath(e.Connection.UserName, e.MailBox);
					Imap4MailBoxItem mailBox = new Imap4MailBoxItem(e.MailBox);
					CollectMailBoxInfo(mailBox, mailboxPath, false);
		
					int counter = GetCounter(mailBox);
					string fileName = string.Empty;
					int tryCount = 0;
					while(true) {
						counter++;
						// Example: counter 42 formats as "      42", and replacing the spaces
						// gives "MAIL00000042.MSG".
						fileName = mailboxPath + string.Format("MAIL{0,8}.MSG", counter).Replace(' ', '0');
						try {
							if (!File.Exists(fileName)) {
								using (Stream stream = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write)) {
									e.MessageSource.SaveToStream(stream);
								}
								break;
							}
						}
						catch(IOException) {
						}
						tryCount++;
						// The check comes after the increment, so with 1000 the loop gives up
						// after 1001 failed attempts. The plain Exception it throws is not caught
						// by this handler.
						if (tryCount > MaxTryCount) {
							throw new Exception("Cannot save new message");
						}
					}
					// Storing the last number used makes the next append start after it.
					SetCounter(mailBox, counter);

					UpdateMailBoxInfo(mailboxPath + MailBoxInfoFile, mailBox);
					UpdateMessageInfo(mailboxPath + MessagesInfoFile, fileName, e.Flags, e.Date);

					e.Success = true;
				}
				catch(UnauthorizedAccessException) {
				}
				catch(IOException) {
				}
			}
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Unsubscribes from the server when disposing, so the server no longer calls into a
		/// disposed component.
		/// </summary>
		protected override void Dispose(bool disposing) {

			if (disposing) {
				CleanEventHandlers();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Removing a delegate built from the same method and instance matches the one added in
		/// InitEventHandlers. Removing a handler that was never added does nothing.
		/// </summary>
		protected virtual void CleanEventHandlers() {
			if (server != null) {
				server.GetMailBoxes -= new Imap4GetMailBoxesEventHandler(DoGetMailBoxes);
				server.UpdateMailBox -= new Imap4UpdateMailBoxEventHandler(DoUpdateMailBox);
				server.CreateMailBox -= new Imap4MailBoxEventHandler(DoCreateMailBox);
				server.DeleteMailBox -= new Imap4MailBoxEventHandler(DoDeleteMailBox);
				server.RenameMailBox -= new Imap4RenameMailBoxEventHandler(DoRenameMailBox);
				server.GetMessages -= new Imap4MessagesEventHandler(DoGetMessages);
				server.UpdateMessages -= new Imap4MessagesEventHandler(DoUpdateMessages);
				server.DeleteMessage -= new Imap4MessageEventHandler(DoDeleteMessage);
				server.GetMessageSource -= new Imap4GetMessageSourceEventHandler(DoGetMessageSource);
				server.AppendMessage -= new Imap4AppendMessageEventHandler(DoAppendMessage);
			}
		}

		/// <summary>
		/// Must stay in step with CleanEventHandlers, or a handler stays attached after the server
		/// changes.
		/// </summary>
		protected virtual void InitEventHandlers() {
			if (server != null) {
				server.GetMailBoxes += new Imap4GetMailBoxesEventHandler(DoGetMailBoxes);
				server.UpdateMailBox += new Imap4UpdateMailBoxEventHandler(DoUpdateMailBox);
				server.CreateMailBox += new Imap4MailBoxEventHandler(DoCreateMailBox);
				server.DeleteMailBox += new Imap4MailBoxEventHandler(DoDeleteMailBox);
				server.RenameMailBox += new Imap4RenameMailBoxEventHandler(DoRenameMailBox);
				server.GetMessages += new Imap4MessagesEventHandler(DoGetMessages);
				server.UpdateMessages += new Imap4MessagesEventHandler(DoUpdateMessages);
				server.DeleteMessage += new Imap4MessageEventHandler(DoDeleteMessage);
				server.GetMessageSource += new Imap4GetMessageSourceEventHandler(DoGetMessageSource);
				server.AppendMessage += new Imap4AppendMessageEventHandler(DoAppendMessage);
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// These defaults match the DefaultValue attributes on the properties.
		/// </summary>
		public Imap4FileHandler() {
			mailBoxDir = string.Empty;
			mailBoxInfoFile = ImapMailBoxInfoFile;
			messagesInfoFile = ImapMessagesInfoFile;
			sharedFolders = string.Empty;
		}

		#endregion

		#region Public properties
		
		/// <summary>
		/// The setter detaches from the old server, then attaches to the new one, so assigning the
		/// same server twice does not subscribe twice. Null just detaches. The lock makes it wait
		/// for any handler that is running.
		/// </summary>
		public Imap4Server Server {
			get { return server; }
			set { 
				lock (this) {
					CleanEventHandlers();
					server = value; 
					InitEventHandlers();
				}
			}
		}

		/// <summary>
		/// Root of the per-user folders; each user's name is appended as a subfolder.
		/// </summary>
		[DefaultValue("")]
		public string MailBoxDir {
			get { return mailBoxDir; }
			set { 
				lock (this) {
					mailBoxDir = value; 
				}
			}
		}

		[DefaultValue(ImapMailBoxInfoFile)]
		public string MailBoxInfoFile {
			get { return mailBoxInfoFile; }
			set { 
				lock (this) {
					mailBoxInfoFile = value; 
				}
			}
		}

		[DefaultValue(ImapMessagesInfoFile)]
		public string MessagesInfoFile {
			get { return messagesInfoFile; }
			set { 
				lock (this) {
					messagesInfoFile = value; 
				}
			}
		}

		/// <summary>
		/// Root of mailboxes visible to every user. They are listed and read, but create, delete
		/// and rename refuse paths under it.
		/// </summary>
		[DefaultValue("")]
		public string SharedFolders {
			get { return sharedFolders; }
			set { 
				lock (this) {
					sharedFolders = value; 
				}
			}
		}

		#endregion
	}
}
