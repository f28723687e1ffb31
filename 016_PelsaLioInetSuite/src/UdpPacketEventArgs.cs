using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One datagram and the address it came from.
	/// </summary>
	public class UdpPacketEventArgs : EventArgs
	{
	}

	/// <summary>
	/// An error a UDP server met while serving a datagram.
	/// </summary>
	public class UdpServerErrorEventArgs : EventArgs
	{
	}
}
