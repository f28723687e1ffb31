using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The socket end of a connection. A <see cref="NetworkStream"/> sits on top of it and
	/// decides what is read and written; derived classes do the socket calls.
	/// </summary>
	public abstract class Connection : IDisposable
	{
		private Socket socket;
		private NetworkStream networkStream;
		private bool active;
		private bool isAborted;
		private int batchSize;
		private int bitsPerSec;
		private int timeOut;
		private long bytesToProceed;
		private long bytesProceed;
		private long totalBytes;
		private string localBinding;

		internal IPAddress ip;
		internal int port;
		internal IPAddress peerIP;
		internal int peerPort;

		public event SocketProgressEventHandler Progress;
		public event EventHandler Ready;

		~Connection()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				CloseEnd();
				if (networkStream != null)
				{
					networkStream.Dispose();
					networkStream = null;
				}
			}
		}

		protected void SetActive(bool value)
		{
			active = value;
		}

		/// <summary>
		/// Waits as long as BitsPerSec asks for after bytes went through; no wait when it is 0.
		/// </summary>
		protected void DoSleep(int bytes)
		{
			if (bitsPerSec > 0 && bytes > 0)
			{
				Thread.Sleep((int) (bytes * 8L * 1000 / bitsPerSec));
			}
		}

		/// <summary>
		/// True when a running transfer must stop.
		/// </summary>
		protected virtual bool NeedStop()
		{
			return isAborted;
		}

		protected virtual void OnProgress(SocketProgressEventArgs e)
		{
			if (Progress != null)
			{
				Progress(this, e);
			}
		}

		protected internal virtual void OnReady(EventArgs e)
		{
			if (Ready != null)
			{
				Ready(this, e);
			}
		}

		protected internal void UpdateProgress(long bytes)
		{
			bytesProceed += bytes;
			OnProgress(new SocketProgressEventArgs(bytesProceed, totalBytes));
		}

		protected internal abstract bool NetworkStreamConnect(EndPoint endPoint);
		protected internal abstract void NetworkStreamAccept();
		protected internal abstract bool NetworkStreamRead(Stream data);
		protected internal abstract bool NetworkStreamWrite(Stream data);
		protected internal abstract bool NetworkStreamReadFrom(Stream data, ref EndPoint peerEP);
		protected internal abstract bool NetworkStreamWriteTo(Stream data, EndPoint peerEP);

		/// <summary>
		/// Replaces the socket the connection's own calls work on, as Accept does with the accepted one.
		/// </summary>
		protected void SetSocket(Socket value)
		{
			socket = value;
		}

		protected Connection()
		{
			batchSize = 8192;
			bitsPerSec = 0;
			timeOut = 60000;
			bytesToProceed = -1;
			localBinding = string.Empty;
			NetworkStream = new NetworkStream();
		}

		public static IPAddress GetIPAddress(string host)
		{
			// A literal address is taken as is; a name resolves to its first IPv4 address, or to
			// its first address when it has none.
			IPAddress address;
			if (IPAddress.TryParse(host, out address)) return address;

			try
			{
				IPAddress[] list = Dns.GetHostEntry(host).AddressList;
				foreach (IPAddress item in list)
				{
					if (item.AddressFamily == AddressFamily.InterNetwork) return item;
				}
				if (list.Length > 0) return list[0];
			}
			catch (SocketException se)
			{
				throw new SocketError(se.Message, se.ErrorCode, se);
			}
			throw new SocketError("Host not found: " + host, -5);
		}

		public static string GetIPAddressStr(IPAddress address)
		{
			return address.ToString();
		}

		/// <summary>
		/// The address a local binding names; an empty binding means any address.
		/// </summary>
		public static IPAddress GetBindingIPAddress(string localBinding)
		{
			if (StringUtils.IsEmpty(localBinding)) return IPAddress.Any;
			return GetIPAddress(localBinding);
		}

		public static bool IsHostIP(string host)
		{
			IPAddress address;
			return !StringUtils.IsEmpty(host) && IPAddress.TryParse(host, out address);
		}

		public void CreateSocket(SocketType socketType, ProtocolType protocolType)
		{
			CloseEnd();
			isAborted = false;
			socket = new Socket(AddressFamily.InterNetwork, socketType, protocolType);
		}

		public void InitProgress(long bytesProceed, long totalBytes)
		{
			this.bytesProceed = bytesProceed;
			this.totalBytes = totalBytes;
		}

		/// <summary>
		/// Asks the stream to close; a stream with a closing exchange of its own (TLS) returns the
		/// action it still needs. Sockets are freed by <see cref="CloseEnd"/>.
		/// </summary>
		public virtual NetworkStreamAction Close(bool notifyPeer)
		{
			if (networkStream != null && socket != null)
			{
				networkStream.Close(notifyPeer);
				return networkStream.NextAction;
			}
			return NetworkStreamAction.None;
		}

		/// <summary>
		/// Frees the socket and marks the connection inactive.
		/// </summary>
		public void CloseEnd()
		{
			Socket s = socket;
			socket = null;
			active = false;
			if (s != null)
			{
				try
				{
					if (s.Connected) s.Shutdown(SocketShutdown.Both);
				}
				catch (SocketException)
				{
				}
				catch (ObjectDisposedException)
				{
				}
				s.Close();
			}
		}

		/// <summary>
		/// Stops a running transfer; the transfer loop sees <see cref="IsAborted"/> and ends.
		/// </summary>
		public virtual void Abort()
		{
			isAborted = true;
		}

		public virtual void DispatchNextAction()
		{
		}

		public abstract NetworkStreamAction ReadData(Stream data);

		public abstract NetworkStreamAction WriteData(Stream data);

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public Socket Socket
		{
			get { return socket; }
			set { socket = value; }
		}

		public NetworkStream NetworkStream
		{
			get { return networkStream; }
			set
			{
				networkStream = value;
				if (networkStream != null)
				{
					networkStream.SetConnection(this);
				}
			}
		}

		public bool Active
		{
			get { return active; }
		}

		public bool IsAborted
		{
			get { return isAborted; }
		}

		public int BatchSize
		{
			get { return batchSize; }
			set { batchSize = value; }
		}

		public int BitsPerSec
		{
			get { return bitsPerSec; }
			set { bitsPerSec = value; }
		}

		/// <summary>
		/// Milliseconds a single socket call may wait.
		/// </summary>
		public int TimeOut
		{
			get { return timeOut; }
			set { timeOut = value; }
		}

		/// <summary>
		/// The most bytes a transfer may move; -1 means no limit.
		/// </summary>
		public long BytesToProceed
		{
			get { return bytesToProceed; }
			set { bytesToProceed = value; }
		}

		public string LocalBinding
		{
			get { return localBinding; }
			set { localBinding = value; }
		}

		public IPAddress LocalBindingIP
		{
			get { return GetBindingIPAddress(localBinding); }
		}

		public IPAddress IP
		{
			get { return ip; }
		}

		public IPAddress PeerIP
		{
			get { return peerIP; }
		}

		public int PeerPort
		{
			get { return peerPort; }
		}
	}
}
