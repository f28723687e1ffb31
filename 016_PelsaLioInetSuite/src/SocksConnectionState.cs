namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The stage of a SOCKS handshake.
	/// </summary>
	public enum SocksConnectionState
	{
		/// <summary>The request goes out or its reply is awaited.</summary>
		Hello,
		/// <summary>The tunnel is up and data passes through to the base stream.</summary>
		Data
	}
}
