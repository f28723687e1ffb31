using System;
using System.IO;
using System.Net;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One datagram and the address it came from.
	/// </summary>
	public class UdpPacketEventArgs : EventArgs
	{
		private IPEndPoint peer;
		private Stream data;

		public UdpPacketEventArgs(IPEndPoint peer, Stream data)
		{
			this.peer = peer;
			this.data = data;
		}

		public IPEndPoint Peer
		{
			get { return peer; }
		}

		public Stream Data
		{
			get { return data; }
		}
	}

	/// <summary>
	/// An error a UDP server met while serving a datagram.
	/// </summary>
	public class UdpServerErrorEventArgs : EventArgs
	{
		private Exception error;

		public UdpServerErrorEventArgs(Exception error)
		{
			this.error = error;
		}

		public Exception Error
		{
			get { return error; }
		}
	}
}
