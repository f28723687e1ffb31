using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// The exception that is thrown when a socket error occurs.
	/// </summary>
	public class SDKLibrarySocketException : SDKLibraryException
	{
		private int m_ErrorCode;

		/// <summary>
		/// Reads the last Win32 error at construction time, so this must be thrown right after the
		/// failing call, before another call overwrites it.
		/// </summary>
		public SDKLibrarySocketException()
		{
			m_ErrorCode = Marshal.GetLastWin32Error();
		}

		public SDKLibrarySocketException(int errorCode)
		{
			m_ErrorCode = errorCode;
		}

		/// <summary>
		/// The deserializing constructor leaves the error code at zero.
		/// </summary>
		protected SDKLibrarySocketException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gets the error code of the socket error.
		/// </summary>
		public int ErrorCode
		{
			get{return m_ErrorCode;}
		}
	}
}
