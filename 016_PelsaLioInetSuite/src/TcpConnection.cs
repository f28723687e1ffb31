using System;
using System.Net;
using System.Net.Sockets;

namespace PelsaLio.InetSuite
{
	#region Classes

	#region AsyncStatusObject implementation

	/// <summary>
	/// State carried through an asynchronous socket operation, along with the bytes handled so far
	/// and any exception it raised.
	/// </summary>
	internal class AsyncStatusObject : IAsyncStatusObject
	{
		public Socket socket;
		public SyncConnection connection;
		public int processedBytes = 0;
		private Exception ex;

		public AsyncStatusObject(Socket socket, SyncConnection connection)
		{
			this.socket = socket;
			this.connection = connection;
		}

		public Exception exception
		{
			get {return ex;}
			set {ex = value;}
		}
	}

	internal class AsyncReadStatusObject : IAsyncStatusObject
	{
		public SyncConnection connection;
		private Exception ex;

		public AsyncReadStatusObject(SyncConnection connection)
		{
			this.connection = connection;
		}

		public Exception exception
		{
			get {return ex;}
			set {ex = value;}
		}
	}

	/// <summary>
	/// Adds the remote endpoint that a datagram read is taken from.
	/// </summary>
	internal class AsyncReadFromStatusObject : AsyncReadStatusObject
	{
		public EndPoint peerEP;

		public AsyncReadFromStatusObject(SyncConnection connection, EndPoint peerEP) : base(connection)
		{
			this.peerEP = peerEP;
		}
	}

	#endregion // AsyncStatusObject implementation

	/// <summary>
	/// Provides the abstract class used for handle TCP connection server or client side.
	/// </summary>
	public abstract class TcpConnection : SyncConnection
	{	
		#region TcpConnection implementation

		/// <summary>
		/// When set, reads loop until the peer closes or NeedStop asks to stop. Otherwise one
		/// successful read ends the call.
		/// </summary>
		private bool isReadUntilClose;

		/// <summary>
		/// Data the stream has already buffered, flagged by HasReadData, is consumed first, before
		/// any new read.
		/// </summary>
		private void InternalReadData(System.IO.Stream data)
		{
			if (NetworkStream.HasReadData)
			{
				// Cleared before reading so the same buffered data is not consumed twice by a
				// later call.
				NetworkStream.HasReadData = false; 
				NetworkStream.Read(data);
				
				if (NetworkStream.needClose)
				{
					Close(false);
					return;
				}
				// One read of buffered data is enough without read-until-close. If the connection
				// went inactive meanwhile, the pending action is cleared so nothing tries to
				// resume it.
				if (!IsReadUntilClose || !Active)
				{
					if (!Active)
					{
						NetworkStream.ClearNextAction();
					}
					return;
				}
			}

			// Reset so a close request from an earlier read does not end this loop early.
			NetworkStream.needClose = false;

			do
			{
				if (!Active)
				{
					// Checked on every pass, because reading requires an open connection.
					throw new SocketError("The connection to the server is not active", -6);
				}

				// A false return means nothing more was read now. The connection is closed only if
				// the stream asked for it.
				if (!NetworkStream.Read(data))
				{
					if (NetworkStream.needClose)
					{
						Close(false);
					}
					break;
				}
				if (!IsReadUntilClose || NetworkStream.needClose)
				{
					if (NetworkStream.needClose)
					{
						Close(false);
					}
					break;
				}
			} while (!NeedStop());
		}

		/// <summary>
		/// Retries with the same stream until Write reports success or NeedStop asks to stop.
		/// </summary>
		private void InternalWriteData(System.IO.Stream data)
		{
			if (!NetworkStream.Write(data))
			{
				do
				{
					if (NetworkStream.Write(data))
					{
						return;
					}
				} while (!NeedStop());
			}
		}

		#endregion // TcpConnection implementation

		#region Public overridden methods

		/// <summary>
		/// Perform the next action in case there is no immediate action
		/// </summary>
		public override void DispatchNextAction()
		{
			// Null means there is no caller data, only whatever work the stream itself has queued.
			switch (NetworkStream.NextAction)
			{
				case NetworkStreamAction.Read:
					ReadData(null);
					break;
				case NetworkStreamAction.Write:
					WriteData(null);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Attempts to read data
		/// </summary>
		/// <param name="data">Stream to read bytes in</param>
		/// <returns>First operation which needs to be done. If it is
		/// <see cref="PelsaLio.InetSuite.NetworkStreamAction.None">NetworkStreamAction.None</see>
		/// method performed successfully, otherwise returned
		/// <see cref="PelsaLio.InetSuite.NetworkStreamAction">NetworkStreamAction</see>
		/// indicates what should be done.</returns>
		public override NetworkStreamAction ReadData(System.IO.Stream data)
		{
			InternalReadData(data);

			// Keeps servicing whatever the stream asks for next until it asks for nothing. This
			// method therefore always returns None.
			while(true)
			{
				switch (NetworkStream.NextAction)
				{
					case NetworkStreamAction.Read:
						InternalReadData(data);
						break;
					case NetworkStreamAction.Write:
						// ReadData and WriteData call each other, so nesting depth follows the
						// sequence of actions the stream requests.
						WriteData(null);
						break;
					default:
						return NetworkStreamAction.None;
				}
			}
		}

		/// <summary>
		/// Attempts to write data
		/// </summary>
		/// <param name="data">Stream to write bytes from</param>
		/// <returns>First operation which needs to be done. If it is
		/// <see cref="PelsaLio.InetSuite.NetworkStreamAction.None">NetworkStreamAction.None</see>
		/// method performed successfully, otherwise returned
		/// <see cref="PelsaLio.InetSuite.NetworkStreamAction">NetworkStreamAction</see>
		/// indicates what should be done.</returns>
		public override NetworkStreamAction WriteData(System.IO.Stream data)
		{
			InternalWriteData(data);

			while(true)
			{
				switch (NetworkStream.NextAction)
				{
					case NetworkStreamAction.Read:
						ReadData(null);
						break;
					case NetworkStreamAction.Write:
						InternalWriteData(null);
						break;
					default:
						return NetworkStreamAction.None;
				}
			}
		}

		#endregion // Public overridden methods

		#region Public properties
		
		/// <summary>
		/// Indicates whether to read until the connection is closed.
		/// </summary>
		public bool IsReadUntilClose
		{
			get {return isReadUntilClose;}
			set {isReadUntilClose = value;}
		}

		#endregion //Public properties
	}

	#endregion // Classes

	#region Public Classes

	/// <summary>
	/// Provides class for handle TCP client connection. For example used in FTP client implementation
	/// </summary>
	public class TcpClientConnection : TcpConnection
	{
		/// <summary>
		/// Initializes a new instance of the TcpClientConnection class.
		/// </summary>
		public TcpClientConnection()
		{
		}

		/// <summary>
		/// Opens the connection
		/// </summary>
		/// <param name="ip">The IP address of the remote host</param>
		/// <param name="port">Remote port number</param>
		public void Open(IPAddress ip, int port)
		{
			// Read-until-close is switched off so reads during connection setup finish after one
			// read each. The caller's setting is restored afterwards.
			bool tmp = IsReadUntilClose;
			IsReadUntilClose = false;			
			CreateSocket(SocketType.Stream, ProtocolType.Tcp);

			// Binds locally only when a local binding is configured. Port 0 lets the OS choose the
			// port.
			if (!StringUtils.IsEmpty(LocalBinding))
			{
				NetworkStream.Bind(LocalBindingIP, 0);
			}

			NetworkStream.Connect(ip, port);
			// An abort during connect closes the connection instead of activating it.
			if (IsAborted)
			{
				Close(false);
			}
			else
			{
				// Must come before DispatchNextAction, because InternalReadData throws when the
				// connection is not active.
				SetActive(true);
				DispatchNextAction();
				NetworkStream.StreamReady();
			}
			IsReadUntilClose = tmp;
		}

		/// <summary>
		/// Opens client-side session
		/// </summary>
		public void OpenSession()
		{
			if (!Active)
			{
				throw new SocketError("The connection to the server is not active", -6);
			}

			bool tmp = IsReadUntilClose;
			IsReadUntilClose = false;

			NetworkStream.OpenClientSession();
			if (IsAborted)
			{
				Close(false);
			}
			else
			{
				DispatchNextAction();
				NetworkStream.StreamReady();
			}
			IsReadUntilClose = tmp;
		}
	}

	/// <summary>
	/// Provides class for handle TCP server connection. For exmple used in FTP server implementation.
	/// </summary>
	public class TcpServerConnection : TcpConnection
	{
		/// <summary>
		/// Initializes a new instance of the TcpServerConnection class.
		/// </summary>
		public TcpServerConnection()
		{
		}

		/// <summary>
		/// Opens connection
		/// </summary>
		/// <param name="port">Port number to bind for listening.
		/// Can be 0 to allow OS automticaly allocated port.</param>
		/// <returns>The actual port number allocated by OS.</returns>
		public int Open(int port)
		{
			CreateSocket(SocketType.Stream, ProtocolType.Tcp);
			NetworkStream.Bind(LocalBindingIP, port);
			NetworkStream.Listen();
			// With port 0 this is the port the OS assigned.
			return NetworkStream.Port;
		}

		/// <summary>
		/// Opens connection
		/// </summary>
		/// <param name="portBegin">Begin of port range to bind for listening.</param>
		/// <param name="portEnd">End of port range to bind for listening.</param>
		/// <returns>The actual port number allocated by OS.</returns>
		public int Open(int portBegin, int portEnd)
		{
			CreateSocket(SocketType.Stream, ProtocolType.Tcp);
			NetworkStream.Bind(LocalBindingIP, portBegin, portEnd);
			NetworkStream.Listen();
			return NetworkStream.Port;
		}

		/// <summary>
		/// Allows an incoming connection attempt
		/// </summary>
		public void Accept()
		{
			bool tmp = IsReadUntilClose;
			IsReadUntilClose = false;
			// Saved before Accept, which leaves the connection on the accepted socket. The
			// listener is then closed, so each Open serves one connection.
			Socket listenSocket = Socket;
			
			NetworkStream.Accept();
			listenSocket.Close();

			if (IsAborted)
			{
				Close(false);
			}
			else
			{
				SetActive(true);

				DispatchNextAction();
				NetworkStream.StreamReady();
			}
			IsReadUntilClose = tmp;
		}

		/// <summary>
		/// Opens server-side session
		/// </summary>
		public void OpenSession()
		{
			// Only checked in debug builds, whereas the client-side OpenSession throws when
			// inactive.
			System.Diagnostics.Debug.Assert(Active);

			bool tmp = IsReadUntilClose;
			IsReadUntilClose = false;
			
			NetworkStream.OpenServerSession();
			if (IsAborted)
			{
				Close(false);
			}
			else
			{
				DispatchNextAction();
				NetworkStream.StreamReady();
			}
			IsReadUntilClose = tmp;
		}
	}


	/// <summary>
	/// Provides class for handle UDP client connection
	/// </summary>
	public class UdpClientConnection : UdpConnection
	{
		/// <summary>
		/// Initializes a new instance of the UdpClientConnection class.
		/// </summary>
		public UdpClientConnection()
		{
		}

		/// <summary>
		/// Use this method to establish a connection to a UDP server
		/// </summary>
		/// <param name="ip">The server's IP address</param>
		/// <param name="port">The server's port to connect to</param>
		public void Open(IPAddress ip, int port)
		{
			CreateSocket(SocketType.Dgram, ProtocolType.Udp);
			if (!StringUtils.IsEmpty(LocalBinding))
			{
				NetworkStream.Bind(LocalBindingIP, 0);
			}
			// UDP has no handshake, so the peer is only recorded and the connection becomes active
			// straight away, with no pending actions dispatched.
			NetworkStream.SetPeerInfo(ip, port);

			SetActive(true);

			NetworkStream.StreamReady();
		}
	}

	/// <summary>
	/// Provides class for handle UDP server connection.
	/// </summary>
	public class UdpServerConnection : UdpConnection
	{
		/// <summary>
		/// Initializes a new instance of the UdpServerConnection class.
		/// </summary>
		public UdpServerConnection()
		{
		}

		/// <summary>
		/// Use this method to establish a connection to a UDP client
		/// </summary>
		/// <param name="port">The port to bind the server to</param>
		public void Open(int port)
		{
			CreateSocket(SocketType.Dgram, ProtocolType.Udp);
			// LocalBindingIP is used even when no local binding is configured, unlike the client
			// Open.
			NetworkStream.Bind(LocalBindingIP, port);

			SetActive(true);

			NetworkStream.StreamReady();
		}
	}

	#endregion // Public Classes
}
