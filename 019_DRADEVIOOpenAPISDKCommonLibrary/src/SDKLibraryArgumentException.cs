using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
	/// <summary>
	/// The exception that is thrown when an argument is not valid.
	/// </summary>
	public class SDKLibraryArgumentException : SDKLibraryException
	{
		/// <summary>
		/// Stays null unless a paramName constructor is used, and Message then adds no parameter
		/// line.
		/// </summary>
		private string m_ParamName;

		public SDKLibraryArgumentException() : base("Value does not fall within the expected range.")
		{
		}

		public SDKLibraryArgumentException(string message) : base(message)
		{
		}

		public SDKLibraryArgumentException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public SDKLibraryArgumentException(string message, string paramName) : base(message)
		{
			m_ParamName = paramName;
		}

		public SDKLibraryArgumentException(string message, string paramName, Exception innerException) : base(message, innerException)
		{
			m_ParamName = paramName;
		}

		/// <summary>
		/// Reads the "ParamName" entry; the entry must have been written when the object was
		/// serialized.
		/// </summary>
		protected SDKLibraryArgumentException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_ParamName = info.GetString("ParamName");
		}

		/// <summary>
		/// Gets the name of the parameter that caused the exception.
		/// </summary>
		public virtual string ParamName
		{
			get{return m_ParamName;}
		}

		/// <summary>
		/// Gets the error message, followed by the parameter name if there is one.
		/// </summary>
		public override string Message
		{
			get
			{
				string message = base.Message;
				// Both null and empty names leave the message unchanged. With message "Bad" and
				// name "x" the result is "Bad", a new line, then "Parameter name:x".
				if (m_ParamName != null && m_ParamName.Length != 0)
				{
					return message + Environment.NewLine + "Parameter name:" + m_ParamName;
				}
				return message;
			}
		}
	}
}
