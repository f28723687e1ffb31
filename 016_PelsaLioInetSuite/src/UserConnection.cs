using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One client connection of a <see cref="TcpServer"/>. The server thread hands it the accepted
	/// socket; reads and writes run asynchronously and end in the thread's callbacks.
	/// </summary>
	public class UserConnection : Connection
	{
		private byte[] readBuffer;
		private int readBytes;
		private int timeTicks;
		private MemoryStream writeQueue;
		private bool sending;

		internal ServerThread owner;
		// needClose tells the server thread to close once a write has ended; it is set only when
		// the last queued byte of a WriteDataAndClose is out. closing stops reading before that.
		internal bool needClose;
		internal bool closing;

		/// <summary>
		/// Called when a send ends; the server thread reports the write and closes the connection
		/// when <see cref="WriteDataAndClose"/> asked for it.
		/// </summary>
		private void WriteCallback(IAsyncResult ar)
		{
			if (owner != null)
			{
				owner.WriteCallback(ar);
			}
		}

		#region Inherited members

		protected internal override bool NetworkStreamConnect(EndPoint endPoint)
		{
			throw new SocketError("A server connection cannot connect", -7);
		}

		protected internal override void NetworkStreamAccept()
		{
			// The socket was accepted by the server thread and assigned before Accept.
			timeTicks = Environment.TickCount;
		}

		protected internal override bool NetworkStreamRead(Stream data)
		{
			lock (this)
			{
				if (readBytes > 0)
				{
					if (data != null)
					{
						data.Write(readBuffer, 0, readBytes);
					}
					NetworkStream.UpdateProgress(readBytes);
					DoSleep(readBytes);
					readBytes = 0;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sends what is queued; one send runs at a time, so replies leave in the order they
		/// were written.
		/// </summary>
		private void BeginSendQueued()
		{
			byte[] buffer = writeQueue.ToArray();
			writeQueue.SetLength(0);
			sending = true;
			Socket.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(WriteCallback), this);
			DoSleep(buffer.Length);
		}

		protected internal override bool NetworkStreamWrite(Stream data)
		{
			// The data joins the queue. The server thread hears of the write only when the queue
			// has run empty, so a close asked for with WriteDataAndClose waits for every reply.
			lock (this)
			{
				StreamUtils.Copy(data, writeQueue, 0);
				timeTicks = Environment.TickCount;
				if (!sending && Socket != null)
				{
					BeginSendQueued();
				}
			}
			return true;
		}

		protected internal override bool NetworkStreamReadFrom(Stream data, ref EndPoint peerEP)
		{
			return false;
		}

		protected internal override bool NetworkStreamWriteTo(Stream data, EndPoint peerEP)
		{
			return false;
		}

		#endregion

		public UserConnection()
		{
			timeTicks = Environment.TickCount;
			writeQueue = new MemoryStream();
		}

		/// <summary>
		/// Takes over the accepted socket: reads the addresses and opens the stream's server session.
		/// </summary>
		public void Accept()
		{
			NetworkStream.Accept();
			SetActive(true);
		}

		/// <summary>
		/// Runs what the stream still needs after accepting and raises Ready.
		/// </summary>
		public void AcceptDone()
		{
			DispatchNextAction();
			NetworkStream.StreamReady();
		}

		public void BeginRead(AsyncCallback callback)
		{
			lock (this)
			{
				int bufSize = BatchSize > 0 ? BatchSize : 8192;
				readBuffer = new byte[bufSize];
				readBytes = 0;
				Socket.BeginReceive(readBuffer, 0, bufSize, SocketFlags.None, callback, this);
			}
		}

		/// <summary>
		/// Ends a receive; false when the client closed the connection.
		/// </summary>
		public bool EndRead(IAsyncResult ar)
		{
			lock (this)
			{
				if (Socket == null) return false;
				readBytes = Socket.EndReceive(ar);
				timeTicks = Environment.TickCount;
				return readBytes > 0;
			}
		}

		/// <summary>
		/// Ends a send; false while more queued data is still going out.
		/// </summary>
		public bool EndWrite(IAsyncResult ar)
		{
			lock (this)
			{
				if (Socket == null) return false;
				int sent = Socket.EndSend(ar);
				NetworkStream.UpdateProgress(sent);
				if (writeQueue.Length > 0)
				{
					BeginSendQueued();
					return false;
				}
				sending = false;
				needClose = closing;
				return true;
			}
		}

		/// <summary>
		/// Closes the stream and frees the socket.
		/// </summary>
		public override NetworkStreamAction Close(bool notifyPeer)
		{
			base.Close(notifyPeer);
			CloseEnd();
			return NetworkStreamAction.None;
		}

		public override NetworkStreamAction ReadData(Stream data)
		{
			NetworkStream.Read(data);
			return NetworkStream.NextAction;
		}

		public override NetworkStreamAction WriteData(Stream data)
		{
			NetworkStream.Write(data);
			return NetworkStream.NextAction;
		}

		/// <summary>
		/// Sends data, then closes the connection once it is written.
		/// </summary>
		public void WriteDataAndClose(Stream data)
		{
			lock (this)
			{
				closing = true;
				WriteData(data);
			}
		}

		/// <summary>
		/// Environment.TickCount of the last activity, for the session timeout.
		/// </summary>
		public int TimeTicks
		{
			get { return timeTicks; }
		}
	}
}
