using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The base of the servers: a listening socket on <see cref="Port"/> whose connections are
	/// served asynchronously by a <see cref="ServerThread"/>.
	/// </summary>
	public abstract class TcpServer : Component
	{
		private static readonly object connectionAccepted = new object();
		private static readonly object connectionClosed = new object();
		private static readonly object serverError = new object();
		private static readonly object started = new object();
		private static readonly object stopped = new object();
		private static readonly object connectionRead = new object();

		private int port;
		private string serverName;
		private string localBinding;
		private int maxConnectionQueue;
		private int sessionTimeOut;
		private int batchSize;
		private int bitsPerSec;
		private ServerTlsMode useTls;
		private ServerGuard guard;
		private ServerThread serverThread;

		/// <summary>
		/// The protocol's well-known port; the base has none.
		/// </summary>
		protected virtual int GetDefaultPort()
		{
			return 0;
		}

		/// <summary>
		/// The connection object for a new client.
		/// </summary>
		protected virtual UserConnection CreateDefaultConnection()
		{
			return new UserConnection();
		}

		protected internal virtual UserConnection CreateNewConnection()
		{
			return CreateDefaultConnection();
		}

		/// <summary>
		/// Handles what a client sent: the data of one receive, from its start.
		/// </summary>
		protected internal virtual void OnConnectionRead(ConnectionDataEventArgs e)
		{
			ConnectionDataEventHandler handler = (ConnectionDataEventHandler) Events[connectionRead];
			if (handler != null) handler(this, e);
		}

		/// <summary>
		/// Takes the received data from the connection, handles it, and posts the next receive.
		/// </summary>
		protected internal virtual void ReadConnection(UserConnection connection)
		{
			MemoryStream data = new MemoryStream();
			lock (connection)
			{
				connection.ReadData(data);
			}
			data.Position = 0;
			OnConnectionRead(new ConnectionDataEventArgs(connection, data));
			if (connection.Active && !connection.closing && serverThread != null)
			{
				connection.BeginRead(new AsyncCallback(serverThread.ReadCallback));
			}
		}

		/// <summary>
		/// Secures a connection with the Windows SSPI stream.
		/// </summary>
		protected internal virtual void AssignTlsStream(UserConnection connection)
		{
			connection.NetworkStream = new TlsNetworkStream();
		}

		protected internal virtual void OnConnectionAccepted(ConnectionEventArgs e)
		{
			ConnectionEventHandler handler = (ConnectionEventHandler) Events[connectionAccepted];
			if (handler != null) handler(this, e);
		}

		protected internal virtual void OnConnectionClosed(ConnectionEventArgs e)
		{
			ConnectionEventHandler handler = (ConnectionEventHandler) Events[connectionClosed];
			if (handler != null) handler(this, e);
		}

		protected internal virtual void OnConnectionWrite(ConnectionEventArgs e)
		{
		}

		protected internal virtual void OnServerError(ServerErrorEventArgs e)
		{
			ServerErrorEventHandler handler = (ServerErrorEventHandler) Events[serverError];
			if (handler != null) handler(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Stop();
			}
			base.Dispose(disposing);
		}

		protected TcpServer()
		{
			port = GetDefaultPort();
			serverName = System.Net.Dns.GetHostName();
			localBinding = string.Empty;
			maxConnectionQueue = 100;
			sessionTimeOut = 0;
			batchSize = 8192;
			bitsPerSec = 0;
			useTls = ServerTlsMode.None;
		}

		/// <summary>
		/// Starts listening; connections are served until <see cref="Stop"/>.
		/// </summary>
		public void Start()
		{
			if (serverThread != null) return;
			ServerThread thread = new ServerThread(this);
			thread.Start();
			serverThread = thread;
			EventHandler handler = (EventHandler) Events[started];
			if (handler != null) handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Stops listening and closes every client connection.
		/// </summary>
		public void Stop()
		{
			ServerThread thread = serverThread;
			if (thread == null) return;
			serverThread = null;
			thread.Dispose();
			EventHandler handler = (EventHandler) Events[stopped];
			if (handler != null) handler(this, EventArgs.Empty);
		}

		public int Port
		{
			get { return port; }
			set { port = value; }
		}

		/// <summary>
		/// The name the server gives in its greetings.
		/// </summary>
		public string ServerName
		{
			get { return serverName; }
			set { serverName = value; }
		}

		[DefaultValue("")]
		public string LocalBinding
		{
			get { return localBinding; }
			set { localBinding = value; }
		}

		[Browsable(false)]
		public IPAddress LocalBindingIP
		{
			get { return Connection.GetBindingIPAddress(localBinding); }
		}

		[DefaultValue(100)]
		public int MaxConnectionQueue
		{
			get { return maxConnectionQueue; }
			set { maxConnectionQueue = value; }
		}

		/// <summary>
		/// Milliseconds a client may stay idle before it is disconnected; 0 turns the check off.
		/// </summary>
		[DefaultValue(0)]
		public int SessionTimeOut
		{
			get { return sessionTimeOut; }
			set { sessionTimeOut = value; }
		}

		[DefaultValue(8192)]
		public int BatchSize
		{
			get { return batchSize; }
			set { batchSize = value; }
		}

		[DefaultValue(0)]
		public int BitsPerSec
		{
			get { return bitsPerSec; }
			set { bitsPerSec = value; }
		}

		[DefaultValue(ServerTlsMode.None)]
		public ServerTlsMode UseTls
		{
			get { return useTls; }
			set { useTls = value; }
		}

		[DefaultValue(null)]
		public ServerGuard Guard
		{
			get { return guard; }
			set { guard = value; }
		}

		public event ConnectionEventHandler ConnectionAccepted
		{
			add { Events.AddHandler(connectionAccepted, value); }
			remove { Events.RemoveHandler(connectionAccepted, value); }
		}

		public event ConnectionEventHandler ConnectionClosed
		{
			add { Events.AddHandler(connectionClosed, value); }
			remove { Events.RemoveHandler(connectionClosed, value); }
		}

		public event ConnectionDataEventHandler ConnectionRead
		{
			add { Events.AddHandler(connectionRead, value); }
			remove { Events.RemoveHandler(connectionRead, value); }
		}

		public event ServerErrorEventHandler ServerError
		{
			add { Events.AddHandler(serverError, value); }
			remove { Events.RemoveHandler(serverError, value); }
		}

		public event EventHandler Started
		{
			add { Events.AddHandler(started, value); }
			remove { Events.RemoveHandler(started, value); }
		}

		public event EventHandler Stopped
		{
			add { Events.AddHandler(stopped, value); }
			remove { Events.RemoveHandler(stopped, value); }
		}
	}
}
