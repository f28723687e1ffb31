using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents a cryptographic error.
	/// </summary>
	[Serializable]
	public class CryptError : Exception
	{
		/// <summary> The certificate required error message. </summary>
		public const string CertificateRequired = "Certificate required to complete operation";
		/// <summary> The certificate not found error message. </summary>
		public const string CertificateNotFound = "The specified certificate not found";
		/// <summary> The key already exists error message. </summary>
		public const string KeyExistsError = "A key with such name already exists";

		/// <summary> The certificate required error code. </summary>
		public const int CertificateRequiredCode = -1;
		/// <summary> The certificate not found error code. </summary>
		public const int CertificateNotFoundCode = -2;
		/// <summary> The key already exists error code. </summary>
		public const int KeyExistsErrorCode = -3;

		/// <summary>
		/// Fixed at construction and read through ErrorCode. The message constants pair with the
		/// code constants, e.g. new CryptError(CryptError.CertificateNotFound,
		/// CryptError.CertificateNotFoundCode); all the codes shown are negative.
		/// </summary>
		private int errorCode;

		/// <summary> Initializes a new instance of the <see cref="CryptError"/> class.</summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="errorCode">The error code.</param>
		public CryptError(string message, int errorCode) : base(message)
		{
			this.errorCode = errorCode;
		}

		/// <summary> Initializes a new instance of the <see cref="CryptError"/> class.</summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="errorCode">The error code.</param>
		/// <param name="exception">The exception that is the cause of the current exception.</param>
		public CryptError(string message, int errorCode, Exception exception) : base(message, exception)
		{
			// Keeps the cause as InnerException and uses the same code as the two-argument form.
			this.errorCode = errorCode;
		}

		/// <summary> Gets the numeric error code returned by the crypt function. </summary>
		public int ErrorCode
		{
			get {return errorCode;}
		}
	}
}
