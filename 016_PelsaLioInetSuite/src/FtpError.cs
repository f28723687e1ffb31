using System;

namespace PelsaLio.InetSuite
{

	/// <summary>
	/// Contains specific error codes for FTP protocol.
	/// </summary>
	[Serializable]
	public class FtpError : TcpClientError
	{

		//Constructors
		/// <summary>
		/// Initiates a new instance of this class.
		/// </summary>
		/// <param name="message">the error message</param>
		/// <param name="errorCode">the error code</param>
		public FtpError(string message, int errorCode) : base (message, errorCode)
		{

		}

		/// <summary>
		/// Initiates a new instance of this class.
		/// </summary>
		/// <param name="message">the error message</param>
		/// <param name="errorCode">the error code</param>
		/// <param name="exception">the exception that occurred</param>
		public FtpError(string message, int errorCode, Exception exception) : base (message, errorCode, exception)
		{

		}

		/// <summary>
		/// CustomFtpProxy event required but not assigned
		/// </summary>
		public const string CustomFtpProxyRequired = "CustomFtpProxy event required but not assigned";

		/// <summary>
		/// CustomFtpProxy event required but not assigned
		/// </summary>
		public const int CustomFtpProxyRequiredCode = -200;

	}
}
