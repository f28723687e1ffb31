/*
 * Exception for an operation that is not permitted, with a fixed default message when no message
 * is given. The other constructors pass a message, an inner exception or serialization data
 * straight to SDKLibraryException.
 */
using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// The exception that is thrown when an unauthorized operation is attempted.
	/// </summary>
	public class SDKLibraryUnauthorizedAccessException : SDKLibraryException
	{
		public SDKLibraryUnauthorizedAccessException() : base("Attempted to perform an unauthorized operation.")
		{
		}

		public SDKLibraryUnauthorizedAccessException(string message) : base(message)
		{
		}

		public SDKLibraryUnauthorizedAccessException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected SDKLibraryUnauthorizedAccessException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
