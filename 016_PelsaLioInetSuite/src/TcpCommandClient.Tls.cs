namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The TLS part of <see cref="TcpCommandClient"/>: secured sessions use the library's
	/// Windows SSPI stream (Schannel), which works only on Windows. Plain sessions never reach it.
	/// </summary>
	public abstract partial class TcpCommandClient
	{
		partial void CreateTlsStream(ref NetworkStream stream)
		{
			TlsNetworkStream tlsStream = new TlsNetworkStream();
			tlsStream.TargetName = Server;
			stream = tlsStream;
		}
	}
}
