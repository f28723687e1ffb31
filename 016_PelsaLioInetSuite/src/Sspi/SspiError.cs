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
		/// Turns an SSPI status into the step the caller takes next; a failure status throws.
		/// </summary>
		public static SspiReturnCode CheckSspiError(int statusCode)
		{
			switch (statusCode)
			{
				case SecurityStatus.SEC_E_OK:
					return SspiReturnCode.OK;
				case SecurityStatus.SEC_I_CONTINUE_NEEDED:
					return SspiReturnCode.ContinueNeeded;
				case SecurityStatus.SEC_I_COMPLETE_NEEDED:
				case SecurityStatus.SEC_I_COMPLETE_AND_CONTINUE:
					return SspiReturnCode.CompleteNeeded;
				case SecurityStatus.SEC_E_INCOMPLETE_MESSAGE:
					return SspiReturnCode.MoreDataNeeded;
				case SecurityStatus.SEC_I_CONTEXT_EXPIRED:
					return SspiReturnCode.ClosingNeeded;
				case SecurityStatus.SEC_I_RENEGOTIATE:
					return SspiReturnCode.ReAuthNeeded;
				case SecurityStatus.SEC_I_INCOMPLETE_CREDENTIALS:
					return SspiReturnCode.CredentialNeeded;
			}
			if (statusCode < 0)
			{
				throw new SspiError(GetSspiErrorMessage(statusCode), statusCode);
			}
			return SspiReturnCode.OK;
		}

		/// <summary>
		/// Throws with errorCode when statusCode is not SEC_E_OK.
		/// </summary>
		public static void SetSspiErrorIf(int statusCode, int errorCode)
		{
			SetSspiErrorIf(statusCode != SecurityStatus.SEC_E_OK, errorCode);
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
