using System;
using System.ComponentModel;
using System.Net.Sockets;
using PelsaLio.InetSuite.Sspi;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Raised from the connect callback thread, not from the thread that called Open.
	/// </summary>
	public delegate void AsyncConnectEventHandler(object sender, AsyncConnectEventArgs e);

	/// <summary>
	/// A TCP or UDP socket client that allows to connect to a remote host, receive and send data.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(AsyncClient), "AsyncClient.bmp")]
	public class AsyncClient : Component
	{
		private static readonly object changed = new object();
		private static readonly object connected = new object();
		private static readonly object connecting = new object();
		private static readonly object disconnected = new object();
		private static readonly object read = new object();
		private static readonly object write = new object();
		private static readonly object verifyServer = new object();
		private static readonly object getCertificate = new object();

		private string server;
		private int port;
		private string localBinding;
		private int timeOut;
		private SocketType socketType;
		private ProtocolType socketProtocol;
		private bool useTLS;
		private CertificateVerifyFlags certificateFlags;
		private TlsFlags tlsFlags;

		private AsyncConnection connection;
		private bool isClosed;


		/// <summary>
		/// Forwards the TLS stream's requests to this component's own events.
		/// </summary>
		private void DoGetCertificate(object sender, GetCertificateEventArgs e)
		{
			OnGetCertificate(e);
		}

		private void DoVerifyServer(object sender, VerifyPeerEventArgs e)
		{
			OnVerifyServer(e);
		}


		private void Init()
		{
			// The connection must exist before BatchSize and BitsPerSec are set, because those
			// properties store their values on it.
			connection = new AsyncConnection();
			connection.owner = this;

			BatchSize = 8192;
			BitsPerSec = 0;
			timeOut = 60000;
			socketType = SocketType.Stream;
			socketProtocol = ProtocolType.Tcp;
			tlsFlags = TlsFlags.UseTLS;

			// Starting as closed keeps HandleClose from raising Disconnected before the first
			// Open.
			isClosed = true;
		}

		internal void HandleConnect(NetworkStreamAction nextAction)
		{
			OnConnected(new AsyncConnectEventArgs(nextAction));
		}

		/// <summary>
		/// Both Close and the read callback can reach this method. The flag makes Disconnected fire
		/// at most once per Open.
		/// </summary>
		internal void HandleClose()
		{
			if (!isClosed)
			{
				isClosed = true;
				OnDisconnected(EventArgs.Empty);
			}
		}


		#region Inherited members

		/// <summary>
		/// Releases the resources used by this instance of the <see cref="AsyncClient"/>.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Close();

				if (connection != null)
				{
					// The owner is detached under the same lock the socket callbacks take. A
					// callback that is still pending then finds no owner and raises no events.
					lock (connection)
					{
						connection.owner = null;
					}
					connection.Dispose();
					connection = null;
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region On... event methods

		/// <summary>
		/// Occurs when property value of the component has changed.
		/// </summary>
		protected virtual void OnChanged(PropertyChangedEventArgs e)
		{
			PropertyChangedEventHandler handler = (PropertyChangedEventHandler) this.Events[changed];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Occurs when the component has connected to the remote host.
		/// </summary>
		protected virtual void OnConnected(AsyncConnectEventArgs e)
		{
			AsyncConnectEventHandler handler = (AsyncConnectEventHandler) this.Events[connected];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Occurs before the component is connected to a remote host.
		/// </summary>
		protected virtual void OnConnecting(EventArgs e)
		{
			EventHandler handler = (EventHandler) this.Events[connecting];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Occurs when the component has been disconnected from the remote host.
		/// </summary>
		protected virtual void OnDisconnected(EventArgs e)
		{
			EventHandler handler = (EventHandler) this.Events[disconnected];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Used internally to read data from connection.
		/// </summary>
		protected internal virtual void OnRead(EventArgs e)
		{
			EventHandler handler = (EventHandler) this.Events[read];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Used internally to write data to connection.
		/// </summary>
		protected internal virtual void OnWrite(EventArgs e)
		{
			EventHandler handler = (EventHandler) this.Events[write];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Occurs when the client certificate is required with TLS connections.
		/// </summary>
		protected virtual void OnGetCertificate(GetCertificateEventArgs e)
		{
			GetCertificateEventHandler handler = (GetCertificateEventHandler) Events[getCertificate];

			if (handler != null) 
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Occurs when server authorization is required with TLS connections.
		/// </summary>
		protected virtual void OnVerifyServer(VerifyPeerEventArgs e)
		{
			VerifyPeerEventHandler handler = (VerifyPeerEventHandler) Events[verifyServer];

			if (handler != null) 
			{
				handler(this, e);
			}
		}

		#endregion

		/// <summary>
		/// Creates a new instance of the AsyncClient class.
		/// </summary>
		public AsyncClient()
		{
			Init();
		}

		/// <summary>
		/// Establishes the connection with the remote host using the specified parameters.
		/// </summary>
		public void Open()
		{
			// Cleared before connecting, so a close that happens during the connect still raises
			// Disconnected.
			isClosed = false;

			// A new stream is assigned on every Open. TLS settings and Server are read at this
			// moment, so changes made later apply from the next Open.
			if (UseTLS)
			{
				AssignTlsStream();
			}
			else
			{
				connection.NetworkStream = new NetworkStream();
			}
			connection.CreateSocket(SocketType, SocketProtocol);

			if (!StringUtils.IsEmpty(LocalBinding))
			{
				// Port 0 lets the system choose the local port.
				connection.NetworkStream.Bind(InetSuite.Connection.GetBindingIPAddress(LocalBinding), 0);
			}

			OnConnecting(EventArgs.Empty);

			// Returns before the connection is made. Connected is raised later from
			// ConnectCallback.
			connection.NetworkStream.Connect(InetSuite.Connection.GetIPAddress(server), Port);
		}

		/// <summary>
		/// Terminates the connection with the remote host.
		/// </summary>
		public NetworkStreamAction Close()
		{
			NetworkStreamAction res = connection.Close(true);

			// None means the close finished at once. For any other result, CloseEnd and the
			// Disconnected event are not done here.
			if (res == NetworkStreamAction.None)
			{
				connection.CloseEnd();
				HandleClose();
			}

			return res;
		}

		/// <summary>
		/// Returns from the read events. Must be called by the owner of the component to continue reading.
		/// </summary>
		/// <param name="data">Received data.</param>
		public NetworkStreamAction ReadData(System.IO.Stream data)
		{
			// The next receive is posted only from this call, so a Read handler that never calls
			// it gets no further Read events.
			return connection.ReadData(data);
		}

		/// <summary>
		/// Returns from the write events. Must be called by the owner of the component to continue writing.
		/// </summary>
		/// <param name="data">Data to be sent.</param>
		public NetworkStreamAction WriteData(System.IO.Stream data)
		{
			return connection.WriteData(data);
		}


		/// <summary>
		/// Applies the TlsNetworkStream as a stream of the connection, so you can create multiple
		/// AsyncClient instances with one TLS-layer virtual network.
		/// </summary>
		public void AssignTlsStream()
		{
            // The flags and target name are copied now. Changing the properties afterwards does
            // not affect this stream.
            TlsNetworkStream stream = new TlsNetworkStream();
            Connection.NetworkStream = stream;
            stream.CertificateFlags = CertificateFlags;
            stream.TlsFlags = TlsFlags;
            stream.TargetName = Server;
            stream.GetCertificate += new GetCertificateEventHandler(DoGetCertificate);
            stream.VerifyPeer += new VerifyPeerEventHandler(DoVerifyServer);
		}

		/// <summary>
		/// Gets or sets the remote host to connect to.
		/// </summary>
		[DefaultValue("")]
		public string Server
		{
			get { return server; }
			set
			{
				// Changed is raised only when the value actually differs; the other property
				// setters follow the same rule.
				if (server != value)
				{
					server = value;
					OnChanged(new PropertyChangedEventArgs("Server"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the remote port to connect to.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the address to bind to.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the max number of the bytes that are sent or received in one batch.
		/// </summary>
		[DefaultValue(8192)]
		public int BatchSize
		{
			get { return connection.BatchSize; }
			set 
			{
				if (BatchSize != value)
				{
					connection.BatchSize = value;
					OnChanged(new PropertyChangedEventArgs("BatchSize"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the maximum speed in bytes per second, 0 means unlimited.
		/// </summary>
		[DefaultValue(0)]
		public int BitsPerSec
		{
			get { return connection.BitsPerSec; }
			set 
			{
				if (BitsPerSec != value)
				{
					connection.BitsPerSec = value;
					OnChanged(new PropertyChangedEventArgs("BitsPerSec"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the number of ms to wait for a response from the server.
		/// </summary>
		[DefaultValue(60000)]
		public int TimeOut
		{
			get { return timeOut; }
			set 
			{
				if (timeOut != value)
				{
					timeOut = value;
					OnChanged(new PropertyChangedEventArgs("TimeOut"));
				}
			}
		}

		/// <summary>
		/// Gets or sets a SocketType that is used to create a new Socket of proper type.
		/// </summary>
		[DefaultValue(SocketType.Stream)]
		public SocketType SocketType
		{
			get { return socketType; }
			set 
			{
				if (socketType != value)
				{
					socketType = value;
					OnChanged(new PropertyChangedEventArgs("SocketType"));
				}
			}
		}

		/// <summary>
		/// Gets or sets a ProtocolType that is used to create a new Socket of proper protocol type.
		/// </summary>
		[DefaultValue(ProtocolType.Tcp)]
		public ProtocolType SocketProtocol
		{
			get { return socketProtocol; }
			set 
			{
				if (socketProtocol != value)
				{
					socketProtocol = value;
					OnChanged(new PropertyChangedEventArgs("SocketProtocol"));
				}
			}
		}

		/// <summary>
		/// Gets or sets whether to encrypt the connection with transport layer security.
		/// </summary>
		[DefaultValue(false)]
		public bool UseTLS
		{
			get { return useTLS; }
			set 
			{
				if (useTLS != value)
				{
					useTLS = value;
					OnChanged(new PropertyChangedEventArgs("UseTLS"));
				}
			}
		}

		/// <summary>
		/// Gets or sets whether to force a full certificate chain hosting validation with TLS connections.
		/// </summary>
		[DefaultValue(CertificateVerifyFlags.None)]
		public CertificateVerifyFlags CertificateFlags
		{
			get { return certificateFlags; }
			set 
			{
				if (CertificateFlags != value)
				{
					certificateFlags = value;
					OnChanged(new PropertyChangedEventArgs("CertificateFlags"));
				}
			}
		}

		/// <summary>
		/// Gets or sets flags that determine how TLS handshaking must be processed.
		/// </summary>
		[DefaultValue(TlsFlags.UseTLS)]
		public TlsFlags TlsFlags
		{
			get { return tlsFlags; }
			set 
			{
				if (TlsFlags != value)
				{
					tlsFlags = value;
					OnChanged(new PropertyChangedEventArgs("TlsFlags"));
				}
			}
		}

		/// <summary>
		/// Gets a Connection object that is used to handle socket communications.
		/// </summary>
		[Browsable(false)]
		public AsyncConnection Connection
		{
			get { return connection; }
		}

		/// <summary>
		/// Gets whether the client is connected to a remote host.
		/// </summary>
		[Browsable(false)]
		public bool Active
		{
			get { return connection.Active; }
		}

		/// <summary>
		/// Occurs when a property value of the component has changed.
		/// </summary>
		public event PropertyChangedEventHandler Changed
		{
			add { Events.AddHandler(changed, value); }
			remove { Events.RemoveHandler(changed, value); }
		}

		/// <summary>
		/// Occurs after the client has established a connection to the remote host.
		/// </summary>
		public event AsyncConnectEventHandler Connected
		{
			add { Events.AddHandler(connected, value); }
			remove { Events.RemoveHandler(connected, value); }
		}

		/// <summary>
		/// Occurs before trying to connect to remote host.
		/// </summary>
		public event EventHandler Connecting
		{
			add { Events.AddHandler(connecting, value); }
			remove { Events.RemoveHandler(connecting, value); }
		}

		/// <summary>
		/// Occurs when the client has been disconnected from the remote host.
		/// </summary>
		public event EventHandler Disconnected
		{
			add { Events.AddHandler(disconnected, value); }
			remove { Events.RemoveHandler(disconnected, value); }
		}

		/// <summary>
		/// Occurs when the data is arrived from the remote host.
		/// </summary>
		public event EventHandler Read
		{
			add { Events.AddHandler(read, value); }
			remove { Events.RemoveHandler(read, value); }
		}

		/// <summary>
		/// Occurs after the data has been sent after the connection is established.
		/// </summary>
		public event EventHandler Write
		{
			add { Events.AddHandler(write, value); }
			remove { Events.RemoveHandler(write, value); }
		}

		/// <summary>
		/// Occurs when the client certificate is required with TLS connections.
		/// </summary>
		public event GetCertificateEventHandler GetCertificate
		{
			add { Events.AddHandler(getCertificate, value); }
			remove { Events.RemoveHandler(getCertificate, value); }
		}

		/// <summary>
		/// Occurs when server authorization is required with TLS connections.
		/// </summary>
		public event VerifyPeerEventHandler VerifyServer
		{
			add { Events.AddHandler(verifyServer, value); }
			remove { Events.RemoveHandler(verifyServer, value); }
		}
	}
}
