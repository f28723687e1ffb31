using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The exception that is thrown when IMAP4 command is rejected.
	/// </summary>
	[Serializable()]
	public class Imap4Error : MailClientError
	{
		/// <summary>
		/// This error message is raised when the mailbox name is invalid.
		/// </summary>
		public const string MailboxNameInvalid = "Mailbox name is invalid, it must not be empty or begin with mailbox separator";
		/// <summary>
		/// This error message is raised when a function argument is invalid.
		/// </summary>
		public const string ArgumentInvalid = "Function arguments are invalid";
		/// <summary>
		/// This error message is raised when the message number is invalid.
		/// </summary>
		public const string MailMessageNoInvalid = "Message number is invalid, must be greater than 0";
		/// <summary>
		/// This error message is raised when the message uid is invalid.
		/// </summary>
		public const string MailMessageUidInvalid = "Message UID is invalid, must be numeric and greater than 0";
		/// <summary>
		/// This error message is raised when a method is called not in the NotAuthenticated state.
		/// </summary>
		public const string ConnectionStateInvalid = "The command is not valid in this state";

		/// <summary>
		/// This error code matches the MailboxNameInvalid error message.
		/// </summary>
		public const int MailboxNameInvalidCode = -200;
		/// <summary>
		/// This error code matches the ArgumentInvalid error message.
		/// </summary>
		public const int ArgumentInvalidCode = -201;
		/// <summary>
		/// This error code matches the MailMessageNoInvalid error message.
		/// </summary>
		public const int MailMessageNoInvalidCode = -202;
		/// <summary>
		/// This error code matches the MailMessageUidInvalid error message.
		/// </summary>
		public const int MailMessageUidInvalidCode = -203;
		/// <summary>
		/// This error code matches the ConnectionStateInvalid error message.
		/// </summary>
		public const int ConnectionStateInvalidCode = -204;

		/// <summary>
		/// Creates a new instance of the Imap4Error class.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="errorCode">The error code.</param>
		public Imap4Error(string message, int errorCode) : base(message, errorCode)
		{
		}

		/// <summary>
		/// Creates a new instance of the Imap4Error class.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="errorCode">The error code.</param>
		/// <param name="exception">The inner exception that caused the Imap4Error.</param>
		public Imap4Error(string message, int errorCode, Exception exception) : base(message, errorCode, exception)
		{
		}
	}
}
