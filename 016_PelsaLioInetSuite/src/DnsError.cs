using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// An Exception throwns when an application errors are occured.
	/// </summary>
	[Serializable]
	public class DnsError : SocketError
	{
		/// <summary>
		/// Contains a description of format error.
		/// </summary>
		public static string DnsFormatError = "Format error";
		/// <summary>
		/// Contains a description of server failure error.
		/// </summary>
		public static string DnsServerFailure = "Server failure";
		/// <summary>
		/// Contains a description of name error.
		/// </summary>
		public static string DnsNameError = "No such name";
		/// <summary>
		/// Contains a description of not implemented error.
		/// </summary>
		public static string DnsNotImplemented = "Not implemented";
		/// <summary>
		/// Contains a description of refused error.
		/// </summary>
		public static string DnsRefused = "Refused";
		/// <summary>
		/// Contains a description of unspecified error.
		/// </summary>
		public static string DnsUnspecifiedError = "Unspecified error";
		/// <summary>
		/// Contains a description of datagram invalid error.
		/// </summary>
		public static string DnsDatagramInvalid = "The size of the datagram is invalid";

		/// <summary>
		/// Format error
		/// </summary>
		public const int DnsFormatErrorCode = 1;
		/// <summary>
		/// Server failure
		/// </summary>
		public const int DnsServerFailureCode = 2;
		/// <summary>
		/// No such name
		/// </summary>
		public const int DnsNameErrorCode = 3;
		/// <summary>
		/// Not implemented
		/// </summary>
		public const int DnsNotImplementedCode = 4;
		/// <summary>
		/// Refused
		/// </summary>
		public const int DnsRefusedCode = 5;
		/// <summary>
		/// The size of the datagram is invalid
		/// </summary>
		public const int DnsDatagramInvalidCode = -1;
		/// <summary>
		/// A zone record with missing or unknown parts; reported like a malformed message.
		/// </summary>
		public const int InvalidRecord = DnsFormatErrorCode;

		/// <summary>
		/// Maps codes 1 to 5, the DNS response codes, to their descriptions. Any other code,
		/// including DnsDatagramInvalidCode (-1), gives the unspecified-error text.
		/// </summary>
		public static string GetMessageText(int errorCode)
		{
			// The description fields are mutable statics. Assigning one changes the text of every
			// DnsError built afterwards, because this method reads them at construction time.
			string messageText = DnsError.DnsUnspecifiedError;
			switch (errorCode) 
			{
				case DnsError.DnsFormatErrorCode:
					messageText = DnsError.DnsFormatError;
					break;
				case DnsError.DnsServerFailureCode:
					messageText = DnsError.DnsServerFailure;
					break;
				case DnsError.DnsNameErrorCode:
					messageText = DnsError.DnsNameError;
					break;
				case DnsError.DnsNotImplementedCode:
					messageText = DnsError.DnsNotImplemented;
					break;
				case DnsError.DnsRefusedCode:
					messageText = DnsError.DnsRefused;
					break;
			}
			return messageText;
		}

		/// <summary>
		/// Creates a new instance of the DnsError type
		/// </summary>
		/// <param name="errorCode"></param>
		public DnsError(int errorCode) : base(GetMessageText(errorCode), errorCode)
		{
		}

		/// <summary>
		/// Creates a new instance of the DnsError type
		/// </summary>
		/// <param name="message"></param>
		/// <param name="errorCode"></param>
		public DnsError(string message, int errorCode) : base(message, errorCode)
		{
		}

		/// <summary>
		/// Creates a new instance of the DnsError type
		/// </summary>
		/// <param name="message"></param>
		/// <param name="errorCode"></param>
		/// <param name="exception"></param>
		public DnsError(string message, int errorCode, System.Exception exception) : base(message, errorCode, exception)
		{
		}
	}
}
