/*
 * Argument exception for a null argument. The one-argument constructor takes the parameter name
 * and uses a cached default null message. The two-argument form takes the parameter name first and
 * the message second, the reverse of its base class.
 */
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// The exception that is thrown when a null argument is passed.
	/// </summary>
	public class SDKLibraryArgumentNullException : SDKLibraryArgumentException
	{
		private static string m_NullMessage = null;

		/// <summary>
		/// This constructor chains to the base's parameterless constructor, so it carries the
		/// base's range message, not the null message.
		/// </summary>
		public SDKLibraryArgumentNullException()
		{
		}

		public SDKLibraryArgumentNullException(string paramName) : base(NullMessage, paramName)
		{
		}

		public SDKLibraryArgumentNullException(string paramName, string message) : base(message, paramName)
		{
		}

		protected SDKLibraryArgumentNullException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private static string NullMessage
		{
			get
			{
				if (m_NullMessage == null)
				{
					m_NullMessage = "Value cannot be null.";
				}
				return m_NullMessage;
			}
		}
	}
}
