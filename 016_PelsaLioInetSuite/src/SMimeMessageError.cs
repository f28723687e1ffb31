/*
 * Exception for signing and encryption state conflicts, built on MailMessageError so callers read
 * the code from ErrorCode; each message text constant pairs with the code constant that shares its
 * name stem.
 */
using System;

namespace PelsaLio.InetSuite
{
	[Serializable]
	public class SMimeMessageError : MailMessageError
	{

		public const string MessageSigned = "The message is already signed";
		public const string MessageNotSigned = "The message is not signed";
		public const string MessageEncrypted = "The message is already encrypted";
		public const string MessageNotEncrypted = "The message is not encrypted";

		/// <summary>
		/// Codes run from -2 to -5, one per message text above, in the same order.
		/// </summary>
		public const int MessageSignedCode = -2;
		public const int MessageNotSignedCode = -3;
		public const int MessageEncryptedCode = -4;
		public const int MessageNotEncryptedCode = -5;


		public SMimeMessageError(string message, int errorCode): base(message, errorCode)
		{
		}

		public SMimeMessageError(string message, int errorCode, Exception exception): base(message, errorCode, exception)
		{
		}
	}
}
