using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// The exception that is thrown when part of a path cannot be found.
	/// </summary>
	public class SDKLibraryDirectoryNotFoundException : SDKLibraryIOException
	{
		/// <summary>
		/// Derives from SDKLibraryIOException, so a catch for that type also catches this one.
		/// </summary>
		public SDKLibraryDirectoryNotFoundException() : base("Attempted to access a path that is not on the disk.")
		{
		}

		public SDKLibraryDirectoryNotFoundException(string message) : base(message)
		{
		}

		public SDKLibraryDirectoryNotFoundException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected SDKLibraryDirectoryNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
