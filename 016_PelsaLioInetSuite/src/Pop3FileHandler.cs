using System;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// <b>Pop3FileHandler</b> is an utility component that provides file-based storage for your POP3 server. It extends the functionality of the <b>Pop3Server</b> component. Before you can use this component, you should assign its <b>Server</b> property to the valid <see cref="Pop3Server"/> component instance.<p>
	/// The component expects the following folder structure to be specified by the MailBoxDir property:<br>
	/// |--- MailBoxDir<br>
	/// |------- username 1<br>
	/// |------- username 2<br>
	/// |------- username 3<br>
	/// |---------- unique message name.msg<br>
	/// |------- username 4<br>
	/// Where <b>username 1</b>, <b>username 2</b>, <b>username 3</b>, <b>username 4</b> - are client names used for POP3 logon.
	/// </summary>
	[ToolboxBitmap(typeof(Pop3FileHandler), "Pop3FileHandler.bmp")]
	public class Pop3FileHandler : System.ComponentModel.Component
	{
		Pop3Server server = null;
		string mailBoxDir;

		/// <summary>
		/// The event handler executed when the server's pop3 connection state changes.
		/// </summary>
		private void DoStateChanged(object sender, Pop3ConnectionEventArgs e)
		{
			// Files are deleted only once the connection reaches the Update state, so messages
			// marked deleted earlier in the session stay on disk until then.
			if (e.Connection.ConnectionState != Pop3ConnectionState.Update) return;
			// The foreach cast assumes every mailbox item was added by DoGetMailBoxInfo; an item
			// of any other type throws InvalidCastException.
			foreach (Pop3FileMessageItem message in e.Connection.MailBox)
			{
				if (message.IsDeleted)
				{
					File.Delete(message.Path);
				}
			}
		}

		/// <summary>
		/// The event handler executed when information about mail box is requested.
		/// </summary>
		private void DoGetMailBoxInfo(object sender, Pop3MailBoxEventArgs e)
		{
			// GetMailBoxPath throws ArgumentException for a name that is not a single folder name,
			// so the listing never leaves MailBoxDir.
			string mailBoxPath = GetMailBoxPath(e.Connection.UserName);
			// The list is cleared first so a repeated request rebuilds it instead of appending
			// duplicates.
			e.MailBox.Clear();
			// Folders can also match the pattern, which is why entries with the Directory
			// attribute are skipped below.
			string[] entries = Directory.GetFileSystemEntries(mailBoxPath, "*.MSG");
			string entry;
			FileInfo fileInfo;
			Pop3LoadMessageEventArgs loadMessageArgs;
			foreach (string tmpLoopVar in entries)
			{
				entry = tmpLoopVar;
				fileInfo = new FileInfo(entry);
				if ((fileInfo.Attributes & FileAttributes.Directory) == 0)
				{
					// CanLoad starts true, and a MessageLoading handler can set it false to hide
					// the file for this session.
					loadMessageArgs = new Pop3LoadMessageEventArgs(e.Connection, mailBoxPath, fileInfo.Name, true);
					OnMessageLoading(loadMessageArgs);
					if (loadMessageArgs.CanLoad)
					{
						// The UID and size both come from the file, so resizing a message file
						// gives it a new UID.
						e.MailBox.Add(new Pop3FileMessageItem(GetMessageUid(fileInfo.Name, fileInfo.Length), fileInfo.Length, mailBoxPath + fileInfo.Name));
					}
				}
			}
		}

		/// <summary>
		/// The event handler executed when a retrieve request is received.
		/// </summary>
		private void DoRetrieve(object sender, Pop3RetrieveEventArgs e)
		{
			try
			{
				// POP3 message numbers start at 1 and the MailBox list starts at 0.
				string messagePath = ((Pop3FileMessageItem)(e.Connection.MailBox[e.MessageNo - 1])).Path;
				using (Stream message = new FileStream(messagePath, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					e.Message.Clear();
					e.Message.LoadFromStream(message);
				}
				e.Success = true;
			}
			catch
			{
				// Any failure, such as a bad number, a missing file or a read error, leaves an
				// empty message and reports failure to the client.
				e.Message.Clear();
				e.Success = false;
			}
		}

		/// <summary>
		/// Generates the mailbox path.
		/// </summary>
		private string GetMailBoxPath(string userName)
		{
			if (!IsMailBoxFolderName(userName))
			{
				throw new ArgumentException("Invalid mailbox name.", "userName");
			}
			return FileUtils.AddTrailingBackSlash(MailBoxDir) + FileUtils.AddTrailingBackSlash(userName);
		}

		/// <summary>
		/// Checks that the user name denotes a single folder directly under the mailbox root.
		/// </summary>
		private static bool IsMailBoxFolderName(string userName)
		{
			if (userName == null) return false;
			// The invalid file-name characters include both slash kinds, so "a\b" or "..\x" is
			// rejected.
			if (userName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return false;
			// Names made only of dots and spaces are rejected, because Windows drops trailing dots
			// and spaces and "." or ".." would point at the root or its parent.
			return userName.TrimEnd('.', ' ').Length > 0;
		}

		/// <summary>
		/// Generates the message UID.
		/// </summary>
		private string GetMessageUid(string fileName, long fileSize)
		{
			// For example, "Abc 1.msg" of 2048 bytes gives the UID "ABC_1:MSG:2048".
			string fileUniqueName = fileName.Replace('.', ':').ToUpper(CultureInfo.InvariantCulture);
			fileUniqueName = fileUniqueName + ":" + fileSize.ToString();
			return fileUniqueName.Replace(' ', '_');
		}

		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaching here stops the server from calling into a disposed component.
				CleanEventHandlers();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Cleans the component's event handlers.
		/// </summary>
		protected virtual void CleanEventHandlers()
		{
			if (server != null)
			{
				// Removal matches delegates by target and method, so these must name the same
				// methods that InitEventHandlers adds.
				server.StateChanged -= new Pop3ConnectionEventHandler(this.DoStateChanged);
				server.GetMailBoxInfo -= new Pop3MailBoxEventHandler(this.DoGetMailBoxInfo);
				server.Retrieve -= new Pop3RetrieveEventHandler(this.DoRetrieve);
			}
		}

		/// <summary>
		/// Initializes the component's event handlers.
		/// </summary>
		protected virtual void InitEventHandlers()
		{
			if (server != null)
			{
				server.StateChanged += new Pop3ConnectionEventHandler(this.DoStateChanged);
				server.GetMailBoxInfo += new Pop3MailBoxEventHandler(this.DoGetMailBoxInfo);
				server.Retrieve += new Pop3RetrieveEventHandler(this.DoRetrieve);
			}
		}

		/// <summary>
		/// A single shared key object, while each instance keeps its own handlers in its Events
		/// list.
		/// </summary>
		private static readonly object messageLoading = new object();
		/// <summary>
		/// Occurs when message loading.
		/// </summary>
		public event Pop3LoadMessageEventHandler MessageLoading
		{
			add
			{
				Events.AddHandler(Pop3FileHandler.messageLoading, value);
			}
			remove
			{
				Events.RemoveHandler(Pop3FileHandler.messageLoading, value);
			}
		}
	
		/// <summary>
		/// Raises the <see cref="MessageLoading"/> event.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnMessageLoading(Pop3LoadMessageEventArgs e)
		{
			Pop3LoadMessageEventHandler handler = (Pop3LoadMessageEventHandler)(Events[Pop3FileHandler.messageLoading]);
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Sets the componnet default property values.
		/// </summary>
		public Pop3FileHandler()
		{
		}


		/// <summary>
		/// Gets or sets the Pop3Server to handle mailbox commands for.
		/// </summary>
		/// <value>The Pop3Server to handle mailbox commands for.</value>
		public Pop3Server Server
		{
			set
			{
				// The old server is detached before the swap, and assigning null only detaches.
				CleanEventHandlers();
				server = value;
				InitEventHandlers();
			}
			get
			{
				return server;
			}
		}

		/// <summary>
		/// Gets or sets the root directory for the mailboxes.
		/// </summary>
		/// <value>The root directory for the mailboxes.</value>
		[DefaultValue("")]
		public string MailBoxDir
		{
			set
			{
				mailBoxDir = value;
			}
			get
			{
				return mailBoxDir;
			}
		}
	}
}
