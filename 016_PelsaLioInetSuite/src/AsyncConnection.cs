using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A connection that is able to read and write data when notified about this.
	/// </summary>
	public class AsyncConnection : Connection
	{
		private byte[] readBuffer;
		private int readBytes;

		private Stream writeData;
		private int writeBytes;
		private long totalWriteBytes;

		internal AsyncClient owner;

		private void ConnectCallback(IAsyncResult ar)
		{
			lock (this)
			{
				// Socket is null when the connection was closed before this callback ran.
				if (Socket != null)
				{
					try
					{
						Socket.EndConnect(ar);
					}
					catch (SocketException)
					{
						if (owner != null)
						{
							owner.HandleClose();
						}
						return;
					}

					if (owner != null)
					{
						// A receive is posted before Connected is raised, so data that arrives
						// while the handler runs is not lost.
						SetActive(true);
						BeginRead();

						owner.HandleConnect(NetworkStream.NextAction);
					}
				}
			}
		}

		private void ReadCallback(IAsyncResult ar)
		{
			lock (this)
			{
				if (Socket != null)
				{
					readBytes = Socket.EndReceive(ar);

					if (owner != null)
					{
						// A zero-byte receive means the peer closed the connection. Received data
						// stays in readBuffer until NetworkStreamRead copies it, and the next
						// receive starts only then.
						if (readBytes == 0)
						{
							owner.HandleClose();
						}
						else if (readBytes > 0)
						{
							owner.OnRead(EventArgs.Empty);
						}
					}
				}
			}
		}

		private void WriteCallback(IAsyncResult ar)
		{
			lock (this)
			{
				int bytesSent = 0;

				if (Socket != null)
				{
					bytesSent = Socket.EndSend(ar);
					DoSleep(bytesSent);
				}

				totalWriteBytes += bytesSent;

				// On a partial send, the stream is moved back by the unsent bytes so they go out
				// in the next batch. For example, a batch of 8192 with 5000 sent moves the
				// position back 3192.
				if (bytesSent < writeBytes)
				{
					writeData.Seek(writeData.Position - writeBytes + bytesSent, SeekOrigin.Begin);
				}

				NetworkStream.UpdateProgress(bytesSent);

				if ((totalWriteBytes < writeData.Length) && !NeedStop())
				{
					System.Diagnostics.Debug.Assert(owner != null);
					BeginWrite();
				}
				else
				{
					// When everything is sent, or sending must stop, the buffer is emptied. This
					// makes the next NetworkStreamWrite start a fresh send chain.
					totalWriteBytes = 0;
					writeBytes = 0;

					writeData.SetLength(0);

					if (owner != null)
					{
						owner.OnWrite(EventArgs.Empty);
					}
				}
			}
		}

		private void BeginRead()
		{
			lock (this)
			{
				// When the batch size is 0 or less, no receive is posted, and Read events stop.
				int bufSize = NetworkStream.GetBatchSize();

				if (bufSize <= 0) {return;}

				readBuffer = new byte[bufSize];
				readBytes = 0;
				Socket.BeginReceive(readBuffer, 0, readBuffer.Length, SocketFlags.None, new AsyncCallback(ReadCallback), this);
			}
		}

		/// <summary>
		///  Begins sending a batch of data to the opened connection.
		/// </summary>
		public void BeginWrite()
		{
			lock (this)
			{
				writeBytes = NetworkStream.GetBatchSize();

				if (writeBytes <= 0) {return;}

				// The last batch is clamped to what remains. For example, 20000 pending with 16384
				// already sent gives 3616.
				if (writeBytes > writeData.Length - totalWriteBytes)
				{
					writeBytes = (int) (writeData.Length - totalWriteBytes);
				}

				if ((writeBytes > 0) && (Socket != null))
				{
					byte[] data = new byte[writeBytes];
					writeData.Read(data, 0, writeBytes);
					Socket.BeginSend(data, 0, writeBytes, SocketFlags.None, new AsyncCallback(WriteCallback), this);
				}
			}
		}

		#region Inherited members
		
		/// <summary>
		/// Releases the resources used by this instance of the <see cref="AsyncConnection"/>.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (writeData != null)
				{
					writeData.Close();
					writeData = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Connects to the specified remote endpoint.
		/// </summary>
		/// <param name="endPoint">Server address.</param>
		/// <returns>True, if the next action is to read, or false, if the write action should be launched.</returns>
		protected internal override bool NetworkStreamConnect(EndPoint endPoint)
		{
			// Completes in ConnectCallback. Returning true asks for a read first. The socket is
			// bound first, as Windows does inside BeginConnect, so the local end point can be read
			// right after this call on every platform.
			if (Socket.LocalEndPoint == null) Socket.Bind(new IPEndPoint(IPAddress.Any, 0));
			Socket.BeginConnect(endPoint, new AsyncCallback(ConnectCallback), this);
			return true;
		}

		/// <summary>
		/// This method should not be used.
		/// </summary>
		protected internal override void NetworkStreamAccept()
		{
		}

		/// <summary>
		/// Reads the data from the network.
		/// </summary>
		/// <param name="data">Destination stream.</param>
		/// <returns>True, if connection is active, and stream read action should be continued; otherwise returns false.</returns>
		protected internal override bool NetworkStreamRead(Stream data)
		{
			lock (this)
			{
				if (readBytes > 0)
				{
					data.Write(readBuffer, 0, readBytes);
					NetworkStream.UpdateProgress(readBytes);				

					DoSleep(readBytes);
					readBytes = 0;
				}

				// Copies the batch first and then posts the next receive, so a later batch cannot
				// overwrite readBuffer before it has been copied.
				BeginRead();
			}
			return true;
		}

		/// <summary>
		/// Sends the specified data over the network.
		/// </summary>
		/// <param name="data">Data to be sent.</param>
		/// <returns>True, if connection is active, and writing should be continued; otherwise returns false.</returns>
		protected internal override bool NetworkStreamWrite(Stream data)
		{
			lock (this)
			{
				// A non-empty buffer means a send chain is still running. WriteCallback will pick
				// up the data appended here, so a new send is started only when the buffer was
				// empty.
				bool sendNow = writeData.Length > 0;
				long pos = writeData.Position;
				// New data is appended at the end, and the read position is restored, so unsent
				// bytes keep their place at the front.
				writeData.Seek(0, SeekOrigin.End);
				StreamUtils.Copy(data, writeData, 0);
				writeData.Position = pos;

				System.Diagnostics.Debug.Assert(owner != null);
				if (!sendNow)
				{
					InitProgress(0, 0);
					BeginWrite();
				}
			}
			return true;
		}

		/// <summary>
		/// This method should not be used.
		/// </summary>
		protected internal override bool NetworkStreamReadFrom(Stream data, ref EndPoint peerEP)
		{
			return false;
		}

		/// <summary>
		/// This method should not be used.
		/// </summary>
		protected internal override bool NetworkStreamWriteTo(Stream data, EndPoint peerEP)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref="AsyncConnection"/> class.
		/// </summary>
		public AsyncConnection()
		{
			writeData = new MemoryStream();
		}

		/// <summary>
		/// Begins receiving a batch of data from the connection.
		/// </summary>
		/// <param name="data">A stream to receive data.</param>
		/// <returns>A value that indicates which action to take next.</returns>
		public override NetworkStreamAction ReadData(Stream data)
		{
			NetworkStream.Read(data);
			return NetworkStream.NextAction;
		}

		/// <summary>
		/// Begins sending a batch of data to the opened connection.
		/// </summary>
		/// <param name="data">A stream to send data.</param>
		/// <returns>A value that indicates which action to take next.</returns>
		public override NetworkStreamAction WriteData(Stream data)
		{
			NetworkStream.Write(data);
			return NetworkStream.NextAction;
		}
	}
}
