using System;

namespace PelsaLio.InetSuite
{
	[Serializable]
	public class MailMessageError : Exception
	{

		/// <summary>
		/// Set only by the constructors and never changed afterwards, so ErrorCode always reports
		/// the value the error was created with.
		/// </summary>
		private int errorCode;

		public MailMessageError(string message, int errorCode): base(message)
		{
			this.errorCode = errorCode;
		}

		public MailMessageError(string message, int errorCode, Exception exception): base(message, exception)
		{
			this.errorCode = errorCode;
		}

		/// <summary><para>
		/// Gets the error code of the last occured error.
		/// </para></summary>
		public int ErrorCode {get {return this.errorCode;}}
	}
}
