namespace PelsaLio.InetSuite
{
	/// <summary>
	/// How a client secures its session.
	/// </summary>
	public enum ClientTlsMode
	{
		/// <summary>A plain session.</summary>
		None,
		/// <summary>TLS starts right after connecting.</summary>
		Implicit,
		/// <summary>TLS starts on the protocol's command (AUTH TLS, STLS, STARTTLS).</summary>
		Explicit
	}
}
