using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The exception thrown when a server answers a client command with a reply that was not expected.
	/// </summary>
	[Serializable]
	public class TcpClientError : SocketError
	{
		//Constructors
		public TcpClientError(string message, int errorCode) : base(message, errorCode)
		{
		}

		public TcpClientError(string message, int errorCode, Exception exception) : base(message, errorCode, exception)
		{
		}

		public const string TlsNotAvailable = "TLS is not available in this build";
		public const int TlsNotAvailableCode = -300;
	}
}
