using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The exception of the mail clients.
	/// </summary>
	[Serializable]
	public class MailClientError : TcpClientError
	{
		//Constructors
		public MailClientError(string message, int errorCode) : base(message, errorCode)
		{
		}

		public MailClientError(string message, int errorCode, Exception exception) : base(message, errorCode, exception)
		{
		}
	}
}
