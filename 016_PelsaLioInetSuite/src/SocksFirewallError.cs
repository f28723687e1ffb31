using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The exception that is thrown when an error occurs on the socket level while socks firewall events operating.
	/// </summary>
	[SerializableAttribute]
	public class SocksFirewallError : SocketError
	{
		/// <summary>
		/// Represents the constant that defines the string "Unknown SOCKS error occured".
		/// </summary>
		public const string SocksUnknown = "Unknown SOCKS error occured";

		/// <summary>
		/// Represents the constant that defines the string "Request granted".
		/// </summary>
		public const string Socks4RequestOk = "Request granted";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: request rejected or failed".
		/// </summary>
		public const string Socks4RequestFail = "SOCKS error: request rejected or failed";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: request rejected becasue SOCKS server cannot connect to identd on the client".
		/// </summary>
		public const string Socks4IdentdConnectFail = "SOCKS error: request rejected becasue SOCKS server cannot connect to identd on the client";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: request rejected because the client program and identd report different user-ids".
		/// </summary>
		public const string Socks4IdentdDiffer = "SOCKS error: request rejected because the client program and identd report different user-ids";

		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: authentication failed".
		/// </summary>
		public const string Socks5AuthError = "SOCKS error: authentication failed";

		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: No acceptable authentication methods".
		/// </summary>
		public const string Socks5AuthMethodError = "SOCKS error: No acceptable authentication methods";

		/// <summary>
		/// Represents the constant that defines the string "Succeeded".
		/// </summary>
		public const string Socks5Succeeded = "Succeeded";
		/// <summary>
		/// Represents the constant that defines the string "General SOCKS server failure".
		/// </summary>
		public const string Socks5Failure = "General SOCKS server failure";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: connection not allowed by ruleset".
		/// </summary>
		public const string Socks5Denied = "SOCKS error: connection not allowed by ruleset";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: Network unreachable".
		/// </summary>
		public const string Socks5NetworkError = "SOCKS error: Network unreachable";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: Host unreachable".
		/// </summary>
		public const string Socks5HostError = "SOCKS error: Host unreachable";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: Connection refused".
		/// </summary>
		public const string Socks5ConnectionError = "SOCKS error: Connection refused";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: TTL expired".
		/// </summary>
		public const string Socks5Timeout = "SOCKS error: TTL expired";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: Command not supported".
		/// </summary>
		public const string Socks5CommandError = "SOCKS error: Command not supported";
		/// <summary>
		/// Represents the constant that defines the string "SOCKS error: Address type not supported".
		/// </summary>
		public const string Socks5AddressError = "SOCKS error: Address type not supported";

		/// <summary>
		/// Creates a new instance of the SocksFirewallError class with the specified message and error code.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		/// <param name="errorCode">The error code (see Status Code Definitions) associated with this error.</param>
		public SocksFirewallError(string message, int errorCode)
			: base(message, errorCode)
		{
		}

		/// <summary>
		/// Creates a new instance of the SocksFirewallError class with the specified message, error code, and internal exception.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		/// <param name="errorCode">The error code (see Status Code Definitions) associated with this exception.</param>
		/// <param name="exception">An Exception that represents the exception that caused the current. exception.</param>
		public SocksFirewallError(string message, int errorCode, Exception exception)
			: base(message, errorCode, exception)
		{
		}
	}
}
