using System;
using System.Runtime.Serialization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The base exception of the library's network errors.
	/// </summary>
	[Serializable]
	public class SocketError : Exception
	{
		private int errorCode;

		//Constructors
		public SocketError(string message, int errorCode) : base(message)
		{
			this.errorCode = errorCode;
		}

		public SocketError(string message, int errorCode, Exception exception) : base(message, exception)
		{
			this.errorCode = errorCode;
		}

		protected SocketError(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			errorCode = info.GetInt32("ErrorCode");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ErrorCode", errorCode);
		}

		/// <summary>
		/// The server reply code, the socket error code or one of the library's negative codes.
		/// </summary>
		public int ErrorCode
		{
			get { return errorCode; }
		}

		public const string ConnectionNotActive = "The connection to the server is not active";
		public const int ConnectionNotActiveCode = -6;

		public const string TimeOutOccured = "Timeout occurred";
		public const int TimeOutOccuredCode = -2;
	}
}
