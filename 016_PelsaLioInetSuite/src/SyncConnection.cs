using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A connection whose socket calls block, each for at most <see cref="Connection.TimeOut"/>
	/// milliseconds.
	/// </summary>
	public abstract class SyncConnection : Connection
	{
		private static SocketError GetSocketError(SocketException se)
		{
			// A receive or send that ran out of time is reported as the library's timeout.
			if (se.SocketErrorCode == System.Net.Sockets.SocketError.TimedOut
				|| se.SocketErrorCode == System.Net.Sockets.SocketError.WouldBlock)
			{
				return new SocketError(SocketError.TimeOutOccured, SocketError.TimeOutOccuredCode, se);
			}
			return new SocketError(se.Message, se.ErrorCode, se);
		}

		private void SetTimeOuts()
		{
			Socket.ReceiveTimeout = TimeOut;
			Socket.SendTimeout = TimeOut;
		}

		protected internal override bool NetworkStreamConnect(EndPoint endPoint)
		{
			try
			{
				SetTimeOuts();
				Socket.Connect(endPoint);
			}
			catch (SocketException se)
			{
				throw GetSocketError(se);
			}
			return true;
		}

		protected internal override void NetworkStreamAccept()
		{
			// The listening socket is left to the caller; the connection goes on with the
			// accepted one.
			if (!Socket.Poll(TimeOut * 1000, SelectMode.SelectRead))
			{
				throw new SocketError(SocketError.TimeOutOccured, SocketError.TimeOutOccuredCode);
			}
			try
			{
				SetSocket(Socket.Accept());
				SetTimeOuts();
			}
			catch (SocketException se)
			{
				throw GetSocketError(se);
			}
		}

		/// <summary>
		/// Receives one batch into data. False when nothing could be read: the batch limit is
		/// used up, or the peer closed the connection, in which case the stream is asked to close.
		/// </summary>
		protected internal override bool NetworkStreamRead(Stream data)
		{
			int bufSize = NetworkStream.GetBatchSize();
			if (bufSize <= 0) return false;

			byte[] buffer = new byte[bufSize];
			int readBytes;
			try
			{
				SetTimeOuts();
				readBytes = Socket.Receive(buffer, 0, bufSize, SocketFlags.None);
			}
			catch (SocketException se)
			{
				throw GetSocketError(se);
			}

			if (readBytes == 0)
			{
				NetworkStream.needClose = true;
				return false;
			}

			data.Write(buffer, 0, readBytes);
			NetworkStream.UpdateProgress(readBytes);
			DoSleep(readBytes);
			return true;
		}

		/// <summary>
		/// Sends data from its position to its end, batch by batch, unless the batch limit is used
		/// up or the transfer is aborted first.
		/// </summary>
		protected internal override bool NetworkStreamWrite(Stream data)
		{
			while (!NeedStop())
			{
				int bufSize = NetworkStream.GetBatchSize();
				if (bufSize <= 0) break;

				byte[] buffer = new byte[bufSize];
				int count = data.Read(buffer, 0, bufSize);
				if (count <= 0) break;

				try
				{
					SetTimeOuts();
					int sent = 0;
					while (sent < count)
					{
						sent += Socket.Send(buffer, sent, count - sent, SocketFlags.None);
					}
				}
				catch (SocketException se)
				{
					throw GetSocketError(se);
				}
				NetworkStream.UpdateProgress(count);
				DoSleep(count);
			}
			return true;
		}

		protected internal override bool NetworkStreamReadFrom(Stream data, ref EndPoint peerEP)
		{
			int bufSize = NetworkStream.GetBatchSize();
			byte[] buffer = new byte[bufSize];
			int readBytes;
			try
			{
				SetTimeOuts();
				readBytes = Socket.ReceiveFrom(buffer, 0, bufSize, SocketFlags.None, ref peerEP);
			}
			catch (SocketException se)
			{
				throw GetSocketError(se);
			}
			data.Write(buffer, 0, readBytes);
			NetworkStream.UpdateProgress(readBytes);
			return readBytes > 0;
		}

		protected internal override bool NetworkStreamWriteTo(Stream data, EndPoint peerEP)
		{
			byte[] buffer = new byte[data.Length - data.Position];
			int count = data.Read(buffer, 0, buffer.Length);
			try
			{
				SetTimeOuts();
				Socket.SendTo(buffer, 0, count, SocketFlags.None, peerEP);
			}
			catch (SocketException se)
			{
				throw GetSocketError(se);
			}
			NetworkStream.UpdateProgress(count);
			return true;
		}

		/// <summary>
		/// Runs the stream's closing exchange, if it has one, and frees the socket.
		/// </summary>
		public override NetworkStreamAction Close(bool notifyPeer)
		{
			NetworkStreamAction action = base.Close(notifyPeer);
			if (action != NetworkStreamAction.None && Active)
			{
				try
				{
					DispatchNextAction();
				}
				catch (SocketError)
				{
				}
			}
			CloseEnd();
			return NetworkStreamAction.None;
		}

		public override void Abort()
		{
			// A blocked receive is woken by shutting the socket down.
			base.Abort();
			try
			{
				if (Socket != null && Socket.Connected) Socket.Shutdown(SocketShutdown.Both);
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}
	}
}
