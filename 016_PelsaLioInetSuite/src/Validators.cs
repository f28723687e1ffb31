using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Collections;

namespace PelsaLio.InetSuite
{
	#region Exceptions

	/// <summary>
	/// Represents the error that occurs when invalid email is provided
	/// </summary>
	[Serializable]
	public class EmailValidatorError : Exception
	{
		/// <summary>
		/// Used when neither a sender nor the address to validate is given.
		/// </summary>
		public const string EmailInvalid = "Email must not be empty";

		/// <summary>
		/// Initializes a new instance of EmailValidatorError class.
		/// </summary>
		/// <param name="message">A message describing the error</param>
		public EmailValidatorError(string message) : base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of EmailValidatorError class.
		/// </summary>
		/// <param name="message">A message describing the error</param>
		/// <param name="exception">The exception that caused this error</param>
		public EmailValidatorError(string message, Exception exception) : base(message, exception)
		{
		}
	}

	/// <summary>
	/// EventArgs supplied by Validator objects for CreateValidator event.
	/// </summary>
	public class CreateValidatorEventArgs : EventArgs
	{
		private string emailToValidate;
		private EmailValidationLevel validationLevel;
		private ValidatorBase validator;
		public CreateValidatorEventArgs(
			string emailToValidate,
			EmailValidationLevel validationLevel)
		{
			this.emailToValidate = emailToValidate;
			this.validationLevel = validationLevel;
		}
		public string EmailToValidate
		{
			get
			{
				return emailToValidate;
			}
		}
		public EmailValidationLevel ValidationLevel
		{
			get
			{
				return validationLevel;
			}
		}
		/// <summary>
		/// Gets or sets the validator 
		/// </summary>
		public ValidatorBase Validator
		{
			get
			{
				return validator;
			}
			set
			{
				validator = value;
			}
		}
	}
	#endregion

	#region Validators

	/// <summary>
	/// Abstract base type for Validators objects.
	/// </summary>
	public abstract class ValidatorBase
	{
		private ValidatorBase next;

		/// <summary>
		/// Implements email validation logic
		/// </summary>
		/// <param name="emailToValidate">Email to validate</param>
		/// <returns>The validation result</returns>
		protected abstract EmailValidationResult ValidateEmail(string emailToValidate);

		/// <summary>
		/// Next validator in the chain; null ends the chain.
		/// </summary>
		protected ValidatorBase(ValidatorBase next)
		{
			this.next = next;
		}
		/// <summary>
		/// An Invalid result here stops the chain. Otherwise the next validator runs, and its
		/// non-Invalid result replaces this one, so blacklist→syntax→domain reports DnsOk.
		/// </summary>
		public EmailValidationResult Validate(string emailToValidate)
		{
			EmailValidationResult result = ValidateEmail(emailToValidate);
			if (result != EmailValidationResult.Invalid && next != null)
			{
				EmailValidationResult nextResult = next.Validate(emailToValidate);
				if (!(EmailValidationResult.Invalid == nextResult))
				{
					result = nextResult;
				}
			}
			return result;
		}
	}

	/// <summary>
	/// Provides the class that checks email against blacklist
	/// </summary>
	public class BlacklistValidator : ValidatorBase
	{
		private Hashtable blackList;

		/// <summary>
		/// Implements Email validation logic
		/// </summary>
		/// <param name="emailToValidate">Email to validate</param>
		/// <returns>The validation result</returns>
		protected override EmailValidationResult ValidateEmail(string emailToValidate)
		{
			// A null blacklist blocks nothing. Keys are matched with the table's own comparer.
			if (blackList == null)
				return EmailValidationResult.BlacklistOk;
			else
				return ((blackList.ContainsKey(emailToValidate)) ? EmailValidationResult.Invalid : EmailValidationResult.BlacklistOk);
		}

		public BlacklistValidator(ValidatorBase next, Hashtable blackList) : base(next)
		{
			this.blackList = blackList;
		}
	}

	/// <summary>
	/// Provides the class that validates email syntax
	/// </summary>
	public class SyntaxValidator : ValidatorBase
	{
		private string pattern;
		protected override EmailValidationResult ValidateEmail(string emailToValidate)
		{
			// IsMatch succeeds on a match anywhere in the input unless the pattern is anchored
			// with ^ and $. Matching ignores case.
			Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
			return regex.IsMatch(emailToValidate) ? EmailValidationResult.SyntaxOk : EmailValidationResult.Invalid;
		}

		public SyntaxValidator(ValidatorBase next, string pattern) : base(next)
		{
			this.pattern = pattern;
		}
	}

	public class DomainValidator : ValidatorBase
	{
		private DnsQuery dns;
		#region Validator Implementation
		protected override EmailValidationResult ValidateEmail(string emailToValidate) 
		{
			try
			{
				// Only SocketError counts as Invalid; other exceptions from the lookup propagate.
				dns.ResolveMX(emailToValidate);
			}
			catch(SocketError)
			{
				return EmailValidationResult.Invalid;
			}

			// At least one mail server is required. The lookup's MailServers stay on the shared
			// DnsQuery, where SmtpValidator reads them.
			return (dns.MailServers.Count > 0 ? EmailValidationResult.DnsOk : EmailValidationResult.Invalid);
		}
		#endregion
		public DomainValidator(ValidatorBase next, DnsQuery dns) : base(next)
		{
			this.dns = dns;
		}
		public DnsQuery Dns
		{
			get{ return dns;}
		}
	}

	/// <summary>
	/// Provides the class for email validation using smtp client
	/// </summary>
	public abstract class EmailValidatorClient : CustomSmtp
	{
		#region Validation Code	

		#region CustomSmtp Implementation
		/// <summary>
		/// Session steps are left empty; validation uses only the commands sent below.
		/// </summary>
		protected override void OpenSession(){}
		protected override void CloseSession(){}
		#endregion
		public EmailValidatorClient(){}

		public void ValidateMailbox(string emailFrom, string emailToValidate)
		{
			// RSET comes first so sender and recipients from an earlier check do not carry over.
			SendReset();
			
			string actualEmailFrom = emailFrom;
			// An empty sender falls back to the address being validated.
			if (StringUtils.IsEmpty(actualEmailFrom))
				actualEmailFrom = emailToValidate;
			if (StringUtils.IsEmpty(actualEmailFrom))
				throw new EmailValidatorError(EmailValidatorError.EmailInvalid);
			
			SendMailFrom(actualEmailFrom);
			SendRecipients(new String[]{emailToValidate});		
		}
		public void Hello()
		{
			SendHelo();
		}
		public void Quit()
		{
			SendQuit();
		}
		#endregion

	}
	/// <summary>
	/// Concrete type, since EmailValidatorClient is abstract.
	/// </summary>
	internal class EmailValidatorClientImpl : EmailValidatorClient
	{
		public EmailValidatorClientImpl(){}
	}
	/// <summary>
	/// Provides the class for validating emails
	/// </summary>
	public class SmtpValidator : DomainValidator 
	{
		private EmailValidatorClient client;
		public EmailValidatorClient Client
		{
			get{ return client;}
		}
		/// <summary>
		/// Validates email with supplied server 
		/// </summary>
		/// <param name="emailToValidate">Email address to validate</param>
		/// <param name="server">Server to use</param>
		protected virtual EmailValidationResult ValidateServer(string emailToValidate, string server)
		{
			try
			{
				// SmtpOk is returned once Open completes without an SSPI or socket error. Other
				// exceptions propagate after Close.
				Client.Server = server;
				Client.Open();
				return EmailValidationResult.SmtpOk;
			}
			catch(PelsaLio.InetSuite.Sspi.SspiError)
			{
				return EmailValidationResult.Invalid;
			}
			catch(SocketError )
			{
				return EmailValidationResult.Invalid;
			}
			finally
			{
				// Runs on every path, so the same client can be used for the next server.
				Client.Close();
			}
		}

		protected override EmailValidationResult ValidateEmail(string emailToValidate)
		{
			// Must run first: the MX lookup fills Dns.MailServers, which the loop below reads.
			EmailValidationResult result = base.ValidateEmail(emailToValidate);
			if (result == EmailValidationResult.Invalid)
				return result;
			// Servers are tried in listed order and the first non-Invalid result wins. The address
			// is Invalid only if every server fails.
			foreach(MailServerInfo mailServer in Dns.MailServers)
			{
				result = ValidateServer(emailToValidate, mailServer.Name);
				if (!(result == EmailValidationResult.Invalid)) 
					return result;
			}
			return EmailValidationResult.Invalid;
		}
		public SmtpValidator(ValidatorBase next, DnsQuery dns, EmailValidatorClient client): base(next, dns)
		{
			this.client = client;
		}

	}
	#endregion
}
