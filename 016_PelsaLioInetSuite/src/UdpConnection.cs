using System;
using System.IO;
using System.Net;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A datagram connection: each read takes one datagram and its sender becomes the peer,
	/// each write sends one datagram to the peer.
	/// </summary>
	public abstract class UdpConnection : SyncConnection
	{
		public override NetworkStreamAction ReadData(Stream data)
		{
			EndPoint peerEP = new IPEndPoint(IPAddress.Any, 0);
			NetworkStream.ReadFrom(data, ref peerEP);
			return NetworkStream.NextAction;
		}

		public override NetworkStreamAction WriteData(Stream data)
		{
			NetworkStream.WriteTo(data, new IPEndPoint(PeerIP, PeerPort));
			return NetworkStream.NextAction;
		}
	}
}
