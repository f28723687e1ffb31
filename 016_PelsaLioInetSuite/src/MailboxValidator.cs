using PelsaLio.InetSuite.Sspi;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides the functionality for validation email address. 
	/// This class offers an implementation for the Chain-of-Responsibility pattern.
	/// </summary>
	public class MailboxValidator : SmtpValidator
	{
		/// <summary>
		/// Passed unchanged to ValidateMailbox as the sender. Empty by default in EmailValidator.
		/// </summary>
		private string emailFrom;

		/// <summary>
		/// Validates specified email on SMTP level.
		/// </summary>
		/// <param name="emailToValidate">Email address to validate.</param>
		/// <param name="server">Server to validate this email address.</param>
		/// <returns></returns>
		protected override EmailValidationResult ValidateServer(string emailToValidate, string server)
		{
			// The result rises as steps succeed: Invalid if the connection fails, SmtpOk once Open
			// returns, and MailboxOk only after ValidateMailbox returns without throwing.
			EmailValidationResult result = EmailValidationResult.Invalid;

			try
			{
				Client.Server = server;
				Client.Open();
				// SmtpOk is set before Hello, so if Hello or the mailbox check later throws an
				// SSPI or socket error, the server is still reported as reachable.
				result = EmailValidationResult.SmtpOk;
				Client.Hello();

				try
				{
					Client.ValidateMailbox(emailFrom, emailToValidate);
					result = EmailValidationResult.MailboxOk;
				}
				finally
				{
                    // QUIT is sent even when the mailbox check throws. The outer finally then
                    // always closes the connection, even after a failed Open.
                    Client.Quit();
				}
			}
			catch (SspiError) 
			{
				//SSPI authentification is not supported
			}
			catch (SocketError) 
			{
				//Cannot connect to server
			}
			finally
			{
				Client.Close();
			}
			return result;
		}

		/// <summary>
		/// Creates a validator.
		/// </summary>
		/// <param name="next">Validator, which will be invoked after this validator.</param>
		/// <param name="dns">Dns query</param>
		/// <param name="client">smtp validator client.</param>
		/// <param name="emailFrom">Sender email address.</param>
		public MailboxValidator(ValidatorBase next, DnsQuery dns, EmailValidatorClient client, string emailFrom) : base(next, dns, client)
		{
            this.emailFrom = emailFrom;
		}
	}
}
