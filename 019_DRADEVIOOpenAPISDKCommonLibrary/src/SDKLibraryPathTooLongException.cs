using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// The exception that is thrown when a path or file name is too long.
	/// </summary>
	public class SDKLibraryPathTooLongException : SDKLibraryIOException
	{
		/// <summary>
		/// The default text states the 260-character limit; it is only a message and nothing here
		/// checks path length.
		/// </summary>
		public SDKLibraryPathTooLongException() : base("The specified path, file name, or both are too long.  After full qualification, each must be less than 260 characters.")
		{
		}

		public SDKLibraryPathTooLongException(string message) : base(message)
		{
		}

		public SDKLibraryPathTooLongException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected SDKLibraryPathTooLongException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
