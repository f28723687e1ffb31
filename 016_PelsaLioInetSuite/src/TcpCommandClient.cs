using System;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The base of the command/reply protocol clients (FTP, POP3, NNTP, SMTP): it opens the control
	/// connection, sends command lines and reads reply lines into <see cref="Response"/>.
	/// </summary>
	/// <remarks>
	/// Derived classes tell the protocol apart: <see cref="GetResponseCode"/> turns a reply line into
	/// a code (0 for a line that does not end the reply), <see cref="OpenSession"/> and
	/// <see cref="CloseSession"/> log in and out.
	/// </remarks>
	public abstract partial class TcpCommandClient : Component
	{
		private static readonly object changed = new object();
		private static readonly object opened = new object();
		private static readonly object closed = new object();
		private static readonly object progress = new object();
		private static readonly object responseReceived = new object();
		private static readonly object commandSent = new object();

		private string server;
		private int port;
		private string userName;
		private string password;
		private int timeOut;
		private int batchSize;
		private int bitsPerSec;
		private string localBinding;
		private string charSet;
		private ClientTlsMode useTls;
		private FirewallSettings firewallSettings;

		private TcpClientConnection connection;
		private DataStringCollection response;
		private int lastResponseCode;
		private int lastReplyIndex;
		private MemoryStream responseBuffer;

		private Encoding GetLineEncoding()
		{
			return StringUtils.IsEmpty(charSet) ? Encoding.Default : Translator.GetEncoding(charSet);
		}

		/// <summary>
		/// Moves the complete lines of the read buffer into Response and keeps an unfinished line
		/// for the next read. Returns how many lines were added.
		/// </summary>
		private int ExtractLines()
		{
			byte[] data = responseBuffer.ToArray();
			int start = 0;
			int added = 0;
			for (int i = 0; i < data.Length; i++)
			{
				if (data[i] == '\n')
				{
					int len = i - start;
					if (len > 0 && data[i - 1] == '\r') len--;
					response.Add(GetLineEncoding().GetString(data, start, len));
					added++;
					start = i + 1;
				}
			}
			responseBuffer.SetLength(0);
			responseBuffer.Write(data, start, data.Length - start);
			return added;
		}

		/// <summary>
		/// Reads from the control connection until at least one more complete line is in Response.
		/// </summary>
		protected void ReadResponseLines()
		{
			while (ExtractLines() == 0)
			{
				if (!Active)
				{
					throw new SocketError(SocketError.ConnectionNotActive, SocketError.ConnectionNotActiveCode);
				}
				responseBuffer.Seek(0, SeekOrigin.End);
				Connection.ReadData(responseBuffer);
			}
		}

		private void CheckActive()
		{
			if (!Active)
			{
				throw new SocketError(SocketError.ConnectionNotActive, SocketError.ConnectionNotActiveCode);
			}
		}

		protected abstract int GetDefaultPort();

		/// <summary>
		/// The reply code of a line; 0 when the line does not finish a reply.
		/// </summary>
		protected abstract int GetResponseCode(string response);

		protected abstract void OpenSession();

		protected abstract void CloseSession();

		/// <summary>
		/// Keeps an idle session alive; the base does nothing.
		/// </summary>
		protected virtual void SendKeepAlive()
		{
		}

		/// <summary>
		/// Connects the control connection, through the firewall when one is set.
		/// </summary>
		protected virtual void OpenConnection(string server, int port)
		{
			NetworkStream networkStream = (UseTls == ClientTlsMode.Implicit) ? GetTlsStream() : new NetworkStream();
			string host = server;
			int hostPort = port;
			if (!StringUtils.IsEmpty(FirewallSettings.Server))
			{
				networkStream = GetFirewallStream(networkStream, server, port);
				host = FirewallSettings.Server;
				hostPort = FirewallSettings.Port;
			}

			connection.NetworkStream = networkStream;
			connection.TimeOut = TimeOut;
			connection.BatchSize = BatchSize;
			connection.BitsPerSec = BitsPerSec;
			connection.LocalBinding = LocalBinding;
			connection.IsReadUntilClose = false;
			connection.BytesToProceed = -1;
			responseBuffer.SetLength(0);
			response.Clear();
			lastResponseCode = 0;
			lastReplyIndex = -1;

			connection.Open(PelsaLio.InetSuite.Connection.GetIPAddress(host), hostPort);
		}

		/// <summary>
		/// The stream that secures a session. TLS lives in the Windows security part of the library
		/// (TcpCommandClient.Tls.cs); without it this throws.
		/// </summary>
		protected virtual NetworkStream GetTlsStream()
		{
			NetworkStream stream = null;
			CreateTlsStream(ref stream);
			if (stream == null)
			{
				throw new TcpClientError(TcpClientError.TlsNotAvailable, TcpClientError.TlsNotAvailableCode);
			}
			return stream;
		}

		partial void CreateTlsStream(ref NetworkStream stream);

		/// <summary>
		/// Wraps stream in a SOCKS 4 stream that asks the firewall for targetServer:targetPort.
		/// </summary>
		protected virtual NetworkStream GetFirewallStream(NetworkStream stream, string targetServer, int targetPort)
		{
			Socks4NetworkStream socksStream = new Socks4NetworkStream(stream);
			socksStream.TargetServer = targetServer;
			socksStream.TargetPort = targetPort;
			socksStream.UserName = FirewallSettings.UserName;
			socksStream.Password = FirewallSettings.Password;
			return socksStream;
		}

		/// <summary>
		/// Starts TLS when <see cref="UseTls"/> is Explicit; called by OpenSession after the greeting.
		/// </summary>
		protected void ExplicitStartTls()
		{
			if (UseTls == ClientTlsMode.Explicit)
			{
				StartTls();
			}
		}

		protected virtual void SetUseTls(ClientTlsMode theValue)
		{
			if (useTls != theValue)
			{
				useTls = theValue;
				OnChanged(new PropertyChangedEventArgs("UseTls"));
			}
		}

		/// <summary>
		/// The index of the first line from startFrom whose code is one of okResponses, or -1.
		/// LastResponseCode is left at the code of the last line looked at.
		/// </summary>
		protected int ParseResponse(int startFrom, int[] okResponses)
		{
			for (int i = startFrom; i < response.Count; i++)
			{
				lastResponseCode = GetResponseCode(response[i]);
				if (lastResponseCode != 0 && Array.IndexOf(okResponses, lastResponseCode) > -1)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Reads reply lines until one from startFrom carries one of okResponses, and returns its
		/// index. A reply that ends with another code throws <see cref="TcpClientError"/>.
		/// </summary>
		protected int InternalWaitResponse(int startFrom, int[] okResponses)
		{
			int checkedCount = startFrom;
			while (true)
			{
				if (response.Count > checkedCount)
				{
					int idx = ParseResponse(checkedCount, okResponses);
					if (idx > -1)
					{
						lastReplyIndex = idx;
						return idx;
					}
					if (lastResponseCode != 0)
					{
						throw new TcpClientError(response.ToString(), lastResponseCode);
					}
					checkedCount = response.Count;
				}
				ReadResponseLines();
			}
		}

		/// <summary>
		/// Waits for a reply with one of okResponses. Replies accepted before are dropped from
		/// Response first.
		/// </summary>
		protected void WaitResponse(params int[] okResponses)
		{
			DropConsumedLines();
			InternalWaitResponse(0, okResponses);
			OnResponseReceived(new TcpListEventArgs(Response));
		}

		/// <summary>
		/// Reads the lines of a multi-line reply up to the line holding a single dot, undoing the
		/// dot-stuffing. Response then holds the data lines only: the status reply before them is
		/// dropped, while data lines that arrived together with it are kept.
		/// </summary>
		/// <param name="totalBytes">The expected size for the progress report; 0 if unknown.</param>
		protected void WaitMultipleLines(long totalBytes)
		{
			DropConsumedLines();
			long received = 0;
			int pos = 0;
			while (true)
			{
				while (pos >= response.Count)
				{
					ReadResponseLines();
				}
				string line = response[pos];
				if (line == ".")
				{
					response.RemoveAt(pos);
					break;
				}
				if (line.StartsWith(".."))
				{
					response[pos] = line.Substring(1);
				}
				received += line.Length + 2;
				pos++;
				if (HasProgressEventHandlers())
				{
					OnProgress(new SocketProgressEventArgs(received, totalBytes));
				}
			}
			OnResponseReceived(new TcpListEventArgs(Response));
		}

		/// <summary>
		/// Removes the reply lines up to the last one a wait accepted, keeping lines that arrived
		/// after it.
		/// </summary>
		private void DropConsumedLines()
		{
			for (int i = Math.Min(lastReplyIndex, response.Count - 1); i >= 0; i--)
			{
				response.RemoveAt(i);
			}
			lastReplyIndex = -1;
		}

		protected void WaitMultipleLines()
		{
			WaitMultipleLines(0);
		}

		/// <summary>
		/// Sends one command line without waiting for the reply.
		/// </summary>
		protected void SendCommand(string command)
		{
			CheckActive();
			byte[] data = GetLineEncoding().GetBytes(command + "\r\n");
			using (MemoryStream stream = new MemoryStream(data))
			{
				Connection.WriteData(stream);
			}
			StringCollectionEx sent = new StringCollectionEx();
			sent.Add(command);
			OnCommandSent(new TcpListEventArgs(sent));
		}

		/// <summary>
		/// Sends a command and waits for its reply; the base clears Response first.
		/// </summary>
		protected virtual void InternalSendCommandSync(string command, int[] okResponses)
		{
			response.Clear();
			lastReplyIndex = -1;
			SendCommand(command);
			WaitResponse(okResponses);
		}

		public void SendCommandSync(string command, params int[] okResponses)
		{
			InternalSendCommandSync(command, okResponses);
		}

		public void SendCommandSync(string format, int[] okResponses, params object[] args)
		{
			InternalSendCommandSync(args.Length > 0 ? String.Format(format, args) : format, okResponses);
		}

		public void SendCommandSync(string format, int okResponse, params object[] args)
		{
			SendCommandSync(format, new int[] { okResponse }, args);
		}

		/// <summary>
		/// Sends data lines followed by a terminator line, as POST or DATA do. With the "."
		/// terminator a line that starts with a dot gets a second one.
		/// </summary>
		protected void SendMultipleData(System.Collections.IList lines, string terminator)
		{
			CheckActive();
			Encoding encoding = GetLineEncoding();
			using (MemoryStream stream = new MemoryStream())
			{
				foreach (string line in lines)
				{
					string text = (terminator == "." && line.StartsWith(".")) ? "." + line : line;
					byte[] bytes = encoding.GetBytes(text + "\r\n");
					stream.Write(bytes, 0, bytes.Length);
				}
				byte[] end = encoding.GetBytes(terminator + "\r\n");
				stream.Write(end, 0, end.Length);
				stream.Position = 0;
				Connection.WriteData(stream);
			}
		}

		/// <summary>
		/// Sends a command whose failure is of no consequence: an unexpected reply is ignored.
		/// </summary>
		protected void SendSilentCommand(string command, params int[] okResponses)
		{
			try
			{
				InternalSendCommandSync(command, okResponses);
			}
			catch (TcpClientError)
			{
			}
		}

		protected void SendSilentCommand(string format, int[] okResponses, params object[] args)
		{
			SendSilentCommand(args.Length > 0 ? String.Format(format, args) : format, okResponses);
		}

		protected bool HasProgressEventHandlers()
		{
			return Events[progress] != null;
		}

		protected virtual void OnChanged(PropertyChangedEventArgs e)
		{
			PropertyChangedEventHandler handler = (PropertyChangedEventHandler) Events[changed];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnOpened(EventArgs e)
		{
			EventHandler handler = (EventHandler) Events[opened];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnClosed(EventArgs e)
		{
			EventHandler handler = (EventHandler) Events[closed];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnProgress(SocketProgressEventArgs e)
		{
			SocketProgressEventHandler handler = (SocketProgressEventHandler) Events[progress];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnResponseReceived(TcpListEventArgs e)
		{
			TcpListEventHandler handler = (TcpListEventHandler) Events[responseReceived];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnCommandSent(TcpListEventArgs e)
		{
			TcpListEventHandler handler = (TcpListEventHandler) Events[commandSent];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Active)
				{
					try
					{
						Close();
					}
					catch (SocketError)
					{
					}
				}
				if (connection != null)
				{
					connection.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected TcpCommandClient()
		{
			server = string.Empty;
			port = GetDefaultPort();
			userName = string.Empty;
			password = string.Empty;
			timeOut = 60000;
			batchSize = 8192;
			bitsPerSec = 0;
			localBinding = string.Empty;
			charSet = string.Empty;
			useTls = ClientTlsMode.None;
			firewallSettings = new FirewallSettings();
			connection = new TcpClientConnection();
			response = new DataStringCollection();
			responseBuffer = new MemoryStream();
			lastReplyIndex = -1;
		}

		/// <summary>
		/// Connects to <see cref="Server"/> and logs in. A failed login closes the connection again.
		/// </summary>
		public void Open()
		{
			if (Active) return;

			OpenConnection(Server, Port);
			try
			{
				OpenSession();
			}
			catch
			{
				connection.Close(false);
				throw;
			}
			OnOpened(EventArgs.Empty);
		}

		/// <summary>
		/// Logs out and closes the connection; the connection is closed even when the logout fails.
		/// </summary>
		public void Close()
		{
			if (!Active) return;
			try
			{
				CloseSession();
			}
			finally
			{
				connection.Close(true);
				OnClosed(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Switches the open session to TLS; derived classes send their command for it first.
		/// </summary>
		public virtual void StartTls()
		{
			NetworkStream tlsStream = GetTlsStream();
			connection.NetworkStream.CopyTo(tlsStream);
			connection.NetworkStream = tlsStream;
			connection.OpenSession();
		}

		[Browsable(false)]
		public TcpClientConnection Connection
		{
			get { return connection; }
		}

		[Browsable(false)]
		public bool Active
		{
			get { return connection.Active; }
		}

		[Browsable(false)]
		public DataStringCollection Response
		{
			get { return response; }
		}

		[Browsable(false)]
		public int LastResponseCode
		{
			get { return lastResponseCode; }
		}

		[DefaultValue("")]
		public string Server
		{
			get { return server; }
			set
			{
				if (server != value)
				{
					server = value;
					OnChanged(new PropertyChangedEventArgs("Server"));
				}
			}
		}

		public int Port
		{
			get { return port; }
			set
			{
				if (port != value)
				{
					port = value;
					OnChanged(new PropertyChangedEventArgs("Port"));
				}
			}
		}

		[DefaultValue("")]
		public string UserName
		{
			get { return userName; }
			set
			{
				if (userName != value)
				{
					userName = value;
					OnChanged(new PropertyChangedEventArgs("UserName"));
				}
			}
		}

		[DefaultValue("")]
		public string Password
		{
			get { return password; }
			set
			{
				if (password != value)
				{
					password = value;
					OnChanged(new PropertyChangedEventArgs("Password"));
				}
			}
		}

		[DefaultValue(60000)]
		public int TimeOut
		{
			get { return timeOut; }
			set
			{
				if (timeOut != value)
				{
					timeOut = value;
					connection.TimeOut = value;
					OnChanged(new PropertyChangedEventArgs("TimeOut"));
				}
			}
		}

		[DefaultValue(8192)]
		public int BatchSize
		{
			get { return batchSize; }
			set
			{
				if (batchSize != value)
				{
					batchSize = value;
					OnChanged(new PropertyChangedEventArgs("BatchSize"));
				}
			}
		}

		[DefaultValue(0)]
		public int BitsPerSec
		{
			get { return bitsPerSec; }
			set
			{
				if (bitsPerSec != value)
				{
					bitsPerSec = value;
					OnChanged(new PropertyChangedEventArgs("BitsPerSec"));
				}
			}
		}

		[DefaultValue("")]
		public string LocalBinding
		{
			get { return localBinding; }
			set
			{
				if (localBinding != value)
				{
					localBinding = value;
					OnChanged(new PropertyChangedEventArgs("LocalBinding"));
				}
			}
		}

		[DefaultValue(ClientTlsMode.None)]
		public ClientTlsMode UseTls
		{
			get { return useTls; }
			set { SetUseTls(value); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FirewallSettings FirewallSettings
		{
			get { return firewallSettings; }
		}

		public event PropertyChangedEventHandler Changed
		{
			add { Events.AddHandler(changed, value); }
			remove { Events.RemoveHandler(changed, value); }
		}

		public event EventHandler Opened
		{
			add { Events.AddHandler(opened, value); }
			remove { Events.RemoveHandler(opened, value); }
		}

		public event EventHandler Closed
		{
			add { Events.AddHandler(closed, value); }
			remove { Events.RemoveHandler(closed, value); }
		}

		public event SocketProgressEventHandler Progress
		{
			add { Events.AddHandler(progress, value); }
			remove { Events.RemoveHandler(progress, value); }
		}

		public event TcpListEventHandler ResponseReceived
		{
			add { Events.AddHandler(responseReceived, value); }
			remove { Events.RemoveHandler(responseReceived, value); }
		}

		public event TcpListEventHandler CommandSent
		{
			add { Events.AddHandler(commandSent, value); }
			remove { Events.RemoveHandler(commandSent, value); }
		}
	}
}
