using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// EppError represents errors that occur while using the EPP client.
	/// </summary>
	[Serializable()]
	public class EppError : TcpClientError
	{
		/// <summary>
		/// Reason of the error: No request objects are specified 
		/// </summary>
		public const string NoRequestObjects = "No request object is specified.";
		/// <summary>
		/// Reason of the error: Invalid response recieved
		/// </summary>
		public const string ResponseInvalid = "The response is invalid.";
		/// <summary>
		/// Reason of the error: Specified object is inaccessible: {0} is an object id
		/// </summary>
		public const string ObjectInaccessible = "The object is inaccessible: {0}.";
		/// <summary>
		/// Holds the value of NoRequestObjects error code
		/// </summary>
		public const int NoRequestObjectsCode = -200;
		/// <summary>
		/// Holds the value of ResponseInvalid error code
		/// </summary>
		public const int ResponseInvalidCode = -201;
		/// <summary>
		/// Holds the value of ObjectInaccessible error code
		/// </summary>
		public const int ObjectInaccessibleCode = -202;

		/// <summary>
		/// Creates a new instance of the EppError class.
		/// </summary>
		/// <param name="message">Reason of the exception.</param>
		/// <param name="errorCode">Error code.</param>
		public EppError(string message, int errorCode) : base(message, errorCode)
		{
		}

		/// <summary>
		/// Creates a new instance of the EppError class.
		/// </summary>
		/// <param name="message">Reason of the exception.</param>
		/// <param name="errorCode">Error code.</param>
		/// <param name="exception">Inner exception.</param>
		public EppError(string message, int errorCode, Exception exception) : base(message, errorCode, exception)
		{
		}
	}
}
