using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// This class provides necessary data for the <see cref="OnValidationMessage" /> event.
	/// </summary>
	public class ValidationMessageEventArgs : EventArgs
	{
		private DataStringCollection message;
		private string emailToValidate;
		private string emailFrom;
		private string subject;
		private string body;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationMessageEventArgs" /> class.
		/// </summary>
		/// <param name="emailToValidate">External email address to validate.</param>
		/// <param name="emailFrom">Sender's email address.</param>
		/// <param name="subject">Message Subject.</param>
		/// <param name="body">Message Body.</param>
		public ValidationMessageEventArgs(string emailToValidate, string emailFrom, string subject, string body)
		{
			// The collection starts empty and no member replaces it, so Message is never null; a
			// handler fills it rather than assigning a new one.
			message = new DataStringCollection();
			// Arguments are stored as given, with no null or format check.
			this.emailToValidate = emailToValidate;
			this.emailFrom = emailFrom;
			this.subject = subject;
			this.body = body;
		}

		/// <summary>
		/// Gets a message to send.
		/// </summary>
		public DataStringCollection Message
		{
			get
			{
				return message;
			}
		}

		/// <summary>
		/// Gets an email address to validate.
		/// </summary>
		public string EmailToValidate
		{
			// No setter, so a handler cannot change which address is checked.
			get
			{
				return emailToValidate;
			}
		}

		/// <summary>
		/// Specifies an email address of the message sender.
		/// </summary>
		public string EmailFrom
		{
			get
			{
				return emailFrom;
			}
			// Unlike EmailToValidate, the sender, subject and body may be overwritten by a
			// handler.
			set
			{
				emailFrom = value;
			}
		}

		/// <summary>
		/// Specifies a message subject.
		/// </summary>
		public string Subject
		{
			get
			{
				return subject;
			}
			set
			{
				subject = value;
			}
		}

		/// <summary>
		/// Specifies a message body.
		/// </summary>
		public string Body
		{
			get
			{
				return body;
			}
			set
			{
				body = value;
			}
		}
	}
}
