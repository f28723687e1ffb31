using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;

namespace PelsaLio.InetSuite {
	/// <summary>
	/// This class automates connection making and managing.
	/// </summary>
	public class NetworkStream: IDisposable {

		/// <summary>
		/// Set only through SetNextAction, which keeps the first request, and reset to None at the
		/// start of every operation.
		/// </summary>
		NetworkStreamAction nextAction;
		Connection connection;
		IPAddress peerIP;
		int peerPort;
		IPAddress ip;
		int port;
		bool hasReadData;
		long bytesProceed;

		/// <summary>
		/// Connect, Listen and Accept reset this to false before they start.
		/// </summary>
		internal bool needClose;

		/// <summary>
		/// The base Dispose(bool) does nothing, so any resource release here comes from a subclass
		/// override.
		/// </summary>
		~NetworkStream() {
			Dispose(false);
		}
		/// <summary>
		/// This method fills peer info in the current stack.
		/// </summary>
		private void FillPeerInfo() {
			// If RemoteEndPoint throws, or gives nothing as Mono does before an asynchronous
			// connect completes, the peer becomes null and 0. It is still pushed to
			// Connection so older peer values do not linger.
			IPAddress newIP = null;
			int newPort = 0;
			try {
				
				IPEndPoint peerEndPoint = (IPEndPoint) this.Connection.Socket.RemoteEndPoint;
				if (peerEndPoint != null) {
					newPort = peerEndPoint.Port;
					newIP = peerEndPoint.Address;
				}
				
			}
			catch(SocketException) {
			}
			SetPeerInfo(newIP, newPort);
		}

		/// <summary>
		/// This method fills local info in the current stack.
		/// </summary>
		private void FillLocalInfo() {

			// There is no catch here, so a failure to read the local endpoint reaches the caller.
			// The values are mirrored into Connection to keep both views in step.
			IPEndPoint ipEndPoint = (IPEndPoint) this.Connection.Socket.LocalEndPoint;
			this.port = ipEndPoint.Port;
			this.ip = ipEndPoint.Address;

			this.Connection.ip = this.ip;
			this.Connection.port = this.port;
		}

		protected virtual void Dispose(bool disposing) {
		}

		/// <summary>
		/// Called internally to update the current session progress.
		/// </summary>
		/// <param name="bytesProceed">The number of bytes proceed.</param>
		protected internal virtual void UpdateProgress(long bytesProceed) {
			// This keeps the running total for the session and passes only the increment on to
			// Connection.
			this.bytesProceed += bytesProceed;
			Connection.UpdateProgress(bytesProceed);
		}

		/// <summary>
		/// Creates an instance of NetworkStream.
		/// </summary>
		public NetworkStream() {
		}

		/// <summary>
		/// Sets the current stack to work with the specific connection.
		/// </summary>
		/// <param name="connection">Connection object.</param>
		public virtual void SetConnection(Connection connection) {
			this.connection = connection;
		}

		/// <summary>
		/// Creates an End Point socket from the specified data.
		/// </summary>
		/// <param name="ip">The IP address.</param>
		/// <param name="port">The port number.</param>
		/// <returns>Created end point.</returns>
		public static EndPoint CreateEndPoint(IPAddress ip, int port) {
			// Only negative ports are rejected here, so port 0 passes and a bind to it lets the
			// system pick a port.
			if (port < 0 ) throw new SocketError("Invalid port number", -3);
			return new IPEndPoint(ip, port);
		}

		/// <summary>
		/// This method copies current stack internal properties to the destination stack.
		/// </summary>
		/// <param name="destination">The destination stack.</param>
		public virtual void CopyTo(NetworkStream destination) {
			// Only address, port and read state are copied. The connection, next action and byte
			// count stay with each stack.
			destination.peerIP = this.PeerIP;
			destination.peerPort = this.PeerPort;
			destination.ip = this.IP;
			destination.port = this.Port;
			destination.hasReadData = this.HasReadData;
		}

		/// <summary>
		/// This method sets the internal IP and Port of the current connection.
		/// </summary>
		/// <param name="ip">TCP/IP address.</param>
		/// <param name="port">Port number.</param>
		public void SetPeerInfo(IPAddress ip, int port) {
			this.peerIP = ip;
			this.peerPort = port;

			// This needs a connection already set, because the getter only asserts in debug
			// builds.
			this.Connection.peerIP = this.peerIP;
			this.Connection.peerPort = this.peerPort;
		}

		/// <summary>
		/// This method opens a connection with a remote host.
		/// It should be called on the stack on which Connection.NetworkStream is set, to this stack. 
		/// It returns TRUE if connection to the host completes synchronously and FALSE otherwise 
		/// (in the last case Ready or Error event will fire upon completion).
		/// <para>
		/// <b>Compliance according to RFC 793.</b><br/>
		/// This method performs the action:<br/>
		/// OPEN.
		/// </para>
		/// </summary>
		/// <param name="ip">TCP/IP address.</param>
		/// <param name="port">Port number.</param>
		/// <returns>True if the connection is established, false otherwise.</returns>
		public virtual bool Connect(IPAddress ip, int port) {
			this.needClose = false;
			ClearNextAction();

            // Connecting needs a concrete remote port, so 0 is refused here even though
            // CreateEndPoint accepts it.
            if (port <= 0) throw new SocketError("Invalid port number", -3);
			bool connected = this.Connection.NetworkStreamConnect(CreateEndPoint(ip, port));

			// Addresses are filled even when the connect completes asynchronously.
			// OpenClientSession runs last so overrides can read them.
			FillLocalInfo();
			FillPeerInfo();
			
			OpenClientSession();
			return connected;
		}
		
		/// <summary>
		/// This method binds the given local IP address and port number to a socket.
		/// </summary>
		/// <param name="ip">TCP/IP address.</param>
		/// <param name="port">Port number.</param>
        public virtual void Bind(IPAddress ip, int port) {
            try {
                Connection.Socket.Bind(CreateEndPoint(ip, port));
            }
            catch (SocketException se) {
                // The SocketException is wrapped with its error code and kept as the inner
                // exception.
                throw new SocketError(se.Message, se.ErrorCode, se);
            }
        }

		/// <summary>
		/// This method binds the given local IP address and port number to a socket.
		/// </summary>
		/// <param name="ip">TCP/IP address.</param>
		/// <param name="portBegin">The begin of the bind port diapason.</param>
		/// <param name="portEnd">The end of the bind port diapason.</param>
		public virtual void Bind(IPAddress ip, int portBegin, int portEnd) {

			// The range is inclusive. For example, 5000..5002 tries 5000, 5001 and 5002, and equal
			// bounds try a single port.
			if (portBegin <= 0 || portBegin > portEnd) {
                throw new SocketError("Invalid port number", -3);
			}

			int port = portBegin;
			while (port <= portEnd) {
				try {
                    Connection.Socket.Bind(CreateEndPoint(ip, port));
					break;
				}
				catch(SocketException ex) {
                    // Only address-in-use (10048) and access-denied (10013) move on to the next
                    // port. Any other error, or a failure on portEnd itself, is rethrown.
                    if (ex.ErrorCode != 10048 && ex.ErrorCode != 10013 || port == portEnd) {
                        throw new SocketError(ex.Message, ex.ErrorCode, ex);
                    }
				}

				port++;
			}
		}

		void Broadcast() {
			this.Connection.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
		}

		/// <summary>
		/// This method waits for the upcoming incoming connection.
		/// It should be called on the stack on which Connection.NetworkStream is set, to this stack. 
		/// It returns TRUE if there is an incoming connection and FALSE otherwise 
		/// (in the last case Ready or Error event will fire upon completion).
		/// <para>
		/// <b>Compliance according to RFC 793.</b><br/>
		/// This method performs the action:<br/>
		/// LISTEN
		/// </para>
		/// </summary>
		public virtual void Listen() {
			this.needClose = false;
			ClearNextAction();

			try {
				// The backlog of 1 queues at most one pending connection. The port is read back
				// afterwards so a bind to port 0 reports the port the system chose.
				Connection.Socket.Listen(1);
				this.port = ((IPEndPoint) Connection.Socket.LocalEndPoint).Port;
			} 
			catch(SocketException se) {
                throw new SocketError(se.Message, se.ErrorCode, se);
			}
		}

		/// <summary>
		/// This method waits for the incoming connection.
		/// It should be called on the stack on which Connection.NetworkStream is set, to this stack. 
		/// It returns TRUE if there is an incoming connection and FALSE otherwise 
		/// (in the last case Ready or Error event will fire upon completion).
		/// <para>
		/// <b>Compliance according to RFC 793.</b><br/>
		/// This method performs the action:<br/>
		/// ACCEPT
		/// </para>
		/// </summary>
		public virtual void Accept() {
			this.needClose = false;
			ClearNextAction();

			// Local and peer info exist only after the accept, and OpenServerSession relies on
			// them.
			this.Connection.NetworkStreamAccept();

			FillLocalInfo();
			FillPeerInfo();
			
			OpenServerSession();
		}

		/// <summary>
		/// This method closes the current connection.
		/// It returns TRUE if the connection is closed successfully and FALSE otherwise 
		/// (in the last case Ready or Error event will fire upon completion).
		/// <para>
		/// <b>Compliance according to RFC 793.</b><br/>
		/// This method performs the actions:<br/>
		/// CLOSE if <b>notifyPeer</b> is TRUE<br/>
		/// ABORT if <b>notifyPeer</b> is FALSE
		/// </para>
		/// </summary>
		/// <param name="notifyPeer">TRUE if peer should be notified about closing current session, 
		/// FALSE otherwiese.</param>
		public virtual void Close(bool notifyPeer) {
			// The base version only clears the pending action, and subclasses do the actual
			// closing.
			ClearNextAction();
		}
		/// <summary>
		/// Fires the Ready event.
		/// </summary>
		public virtual void StreamReady() {
			Connection.OnReady(new EventArgs());
		}

		/// <summary>
		/// This method reads the incoming data that comes to the connection socket.
		/// It returns TRUE if all data is passed successfully and FALSE otherwise 
		/// (in the last case Ready or Error event will fire upon completion).
		/// </summary>
		/// <param name="data">Does not used.</param>
		public virtual bool Read(Stream data) {
			ClearNextAction();
			return Connection.NetworkStreamRead(data);
		}

		/// <summary>
		/// This method writes data from the data stream to the connection socket.
		/// It returns TRUE if all data is sent successfully and FALSE otherwise 
		/// (in the last case Ready or Error event will fire upon completion).
		/// </summary>
		/// <param name="data">The data stream.</param>
		public virtual bool Write(Stream data) {
			ClearNextAction();
			// An empty stream succeeds at once without touching the connection.
			if (data.Length == 0) return true;
			return Connection.NetworkStreamWrite(data);
		}

		/// <summary>
		/// This method reades the incoming datagram that comes to the connection socket 
		/// and sets the packet sender address to the peerEP.
		/// </summary>
		/// <param name="data">The stream to put the data into.</param>
		/// <param name="peerEP">The remote host.</param>
		public virtual bool ReadFrom(Stream data, ref EndPoint peerEP) {
			ClearNextAction();

			bool read = Connection.NetworkStreamReadFrom(data, ref peerEP);
			FillLocalInfo();
			// The sender of the datagram becomes the peer, so PeerIP and PeerPort track the most
			// recent sender.
			IPEndPoint ipep = (IPEndPoint) peerEP;
			this.SetPeerInfo(ipep.Address, ipep.Port);

			return read;
		}

		/// <summary>
		/// This method writes a datagram from the data stream to the connection socket.
		/// It returns TRUE if all data is sent successfully and FALSE otherwise 
		/// (in the last case Ready or Error event will fire upon completion).
		/// </summary>
		/// <param name="data">The data stream.</param>
		/// <param name="peerEP">The remote host.</param>
		public virtual bool WriteTo(Stream data, EndPoint peerEP) {
			ClearNextAction();
			// An empty datagram returns before the local and peer info are refreshed.
			if (data.Length == 0) return true;

			bool write = Connection.NetworkStreamWriteTo(data, peerEP);
			FillLocalInfo();
			IPEndPoint ipep = (IPEndPoint) peerEP;
			this.SetPeerInfo(ipep.Address, ipep.Port);

			return write;
		}

		/// <summary>
		/// Returns the required size of data batch to be read or written by host socket.
		/// </summary>
		/// <returns>Returns the required size of data batch to be read or written by host 
		/// socket.</returns>
		public virtual int GetBatchSize() {
			// A batch size below 1 is refused before it is used as a size.
			if (Connection.BatchSize < 1) throw new SocketError("Invalid Batch Size", -4);

			// A BytesToProceed of -1 or less means no limit. Otherwise the last batch is trimmed:
			// with 1000 to proceed, 900 done and a batch size of 256, this returns 100.
			if (this.Connection.BytesToProceed > -1 && this.Connection.BytesToProceed - this.BytesProceed < this.Connection.BatchSize) {
				return (int) (this.Connection.BytesToProceed - this.BytesProceed);
			}
			else {
				return this.Connection.BatchSize;
			}
		}

		/// <summary>
		/// Called internally when client session starts.
		/// </summary>
		public virtual void OpenClientSession() {
		}

		/// <summary>
		/// Called internally when server session starts.
		/// </summary>
		public virtual void OpenServerSession() {
		}

		/// <summary>
		/// Clears the next action value.
		/// </summary>
		public void ClearNextAction() {
			this.nextAction = NetworkStreamAction.None;
		}

		/// <summary>
		/// This method sets the next action to be performed by stack upon finishing 
		/// current action.
		/// </summary>
		/// <param name="action">Next action value.</param>
		public void SetNextAction(NetworkStreamAction action) {
			// The first request wins, and later ones are ignored until ClearNextAction runs.
			if (this.nextAction == NetworkStreamAction.None) this.nextAction = action;
		}

		/// <summary>
		/// The internal connection value.
		/// </summary>
		public Connection Connection {
			get {
				// The assert fires only in debug builds. In release builds a missing connection
				// comes back as null.
				System.Diagnostics.Debug.Assert(connection != null);
				return connection;
			}
		}

		/// <summary>
		/// Returns the next action value.
		/// </summary>
		public NetworkStreamAction NextAction {
			get {return nextAction;}
		}

		/// <summary>
		/// Determines whether the stack has read any data.
		/// </summary>
		public bool HasReadData {
			get {return hasReadData;}
			set {hasReadData = value;}
		}

		/// <summary>
		/// Returns the local TCP/IP address.
		/// </summary>
		public IPAddress IP {
			get {return ip;}
		}

		/// <summary>
		/// Returns the local port number.
		/// </summary>
		public int Port {
			get {return port;}
		}

		/// <summary>
		/// Returns the peer TCP/IP address.
		/// </summary>
		public IPAddress PeerIP {
			get {return peerIP;}
		}

		/// <summary>
		/// Returns the peer port number.
		/// </summary>
		public int PeerPort {
			get {return peerPort;}
		}

		/// <summary>
		/// Returns the number of bytes proceed in the current session.
		/// </summary>
		public long BytesProceed {
			get {return bytesProceed;}
			set {bytesProceed = value;}
		}

		/// <summary>
		/// Performs application-specific tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			// The finalizer is skipped because cleanup has already run through Dispose(true).
			GC.SuppressFinalize(this);
		}
	}
}
