namespace PelsaLio.InetSuite.Sspi
{
	using System;

	/// <summary>
	/// An SSPI call failed; ErrorCode is its status code.
	/// </summary>
	[Serializable]
	public class SspiError : SocketError
	{
		public SspiError(string message, int errorCode) : base(message, errorCode)
		{
		}

		public SspiError(string message, int errorCode, Exception exception) : base(message, errorCode, exception)
		{
		}

		/// <summary>
		/// The system's text for an SSPI or Win32 status code.
		/// </summary>
		public static string GetSspiErrorMessage(int statusCode)
		{
			return new System.ComponentModel.Win32Exception(statusCode).Message;
		}

		/// <summary>
		/// Throws for a failure status (a negative SEC_E_ code); success and SEC_I_ codes pass.
		/// </summary>
		public static void CheckSspiError(int statusCode)
		{
			if (statusCode < 0)
			{
				throw new SspiError(GetSspiErrorMessage(statusCode), statusCode);
			}
		}

		/// <summary>
		/// Throws with statusCode when condition holds.
		/// </summary>
		public static void SetSspiErrorIf(bool condition, int statusCode)
		{
			if (condition)
			{
				throw new SspiError(GetSspiErrorMessage(statusCode), statusCode);
			}
		}
	}
}
