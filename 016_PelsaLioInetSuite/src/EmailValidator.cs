using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides the functionality for validation email address.
	/// </summary>
	/// <example>
	/// <code>
	/// using System;
	/// using System.Windows.Forms;
	/// using System.Drawing;
	/// using PelsaLio.InetSuite;
	/// 
	/// public class EmailValidatorSample : Form
	/// {
	/// 		EmailValidator emailValidator;
	/// 		TextBox tbEmail;
	/// 		Button btnValidate;
	/// 		Label lblResult;
	/// 
	/// 		public EmailValidatorSample()
	/// 		{
	///				emailValidator = new EmailValidator();
	///				tbEmail = new TextBox();
	///				btnValidate = new Button();
	///				lblResult = new Label();
	/// 
	///				SuspendLayout();
	///				tbEmail.Location = new Point(10, 10);
	///				tbEmail.Size = new Size(160, 20);
	///				tbEmail.TabIndex = 0;
	///				tbEmail.Text = "user@mail.example";
	/// 
	///				btnValidate.Location = new Point(180, 10);
	///				btnValidate.Size = new Size(120, 20);
	///				btnValidate.TabIndex = 1;
	///				btnValidate.Text = "Validate";
	///				btnValidate.Click += new EventHandler(btnValidate_Click);
	/// 
	///				lblResult.Location = new Point(10, 50);
	///				lblResult.Size = new Size(200, 20);
	///				lblResult.TabIndex = 2;
	///
	///				AutoScaleBaseSize = new Size(5, 13);
	///				ClientSize = new Size(410, 290);
	///				Text = "EmailValidator Sample";
	///				Controls.AddRange(new Control[] { lblResult, btnValidate, tbEmail});
	///				ResumeLayout(false);
	///		}
	/// 
	/// 	private void btnValidate_Click(object sender, System.EventArgs e)
	/// 	{
	///				EmailValidationResult result = emailValidator.Validate(tbEmail.Text);
	/// 
	///				switch (result)
	///				{
	///					case EmailValidationResult.Invalid:
	///						break;
	///					case EmailValidationResult.BlackListError:
	///						break;
	///					case EmailValidationResult.SyntaxValidationError:
	///						break;
	///					case EmailValidationResult.DomainValidationError:
	///						break;
	///					case EmailValidationResult.SmtpOk:
	///						break;
	///					case EmailValidationResult.SmtpError:
	///						break;
	///					case EmailValidationResult.MailboxOk:
	///						break;
	///					case EmailValidationResult.MailboxError:
	///						break;
	///				}
	///				lblResult.Text = result.ToString();
	///		}
	/// 
	/// 	public static void Main()
	/// 	{
	///				new EmailValidatorSample();
	/// 	}
	/// }
	/// </code>
	/// </example>
	[ToolboxBitmap(typeof(EmailValidator), "EmailValidator.bmp")]
	public class EmailValidator : Component
	{
		/// <summary>
		/// Default
		/// <a href="http://www.regular-expressions.info/email.html#validate">email syntax pattern</a>.
		/// </summary>
		/// <remarks>This pattern was applied to validate an email address on syntax level.</remarks>
		public const string DefaultSyntaxPattern = "\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
		
		/// <summary>
		/// Key for the CreateValidator handler in the component's Events list.
		/// </summary>
		private static readonly object createValidator = new Object();

		private EmailValidatorClient smtpClient;
		private DnsQuery dns;
		private EmailValidationLevel validationLevel;
        private string emailFrom;
        private string syntaxPattern;
		private string[] blackListStr;
		private Hashtable blackList;

		/// <summary>
		/// A CreateValidator handler may supply a whole chain. If it does, none of the built-in
		/// validators below are used.
		/// </summary>
		private ValidatorBase GetValidator(string email)
		{
			CreateValidatorEventArgs createEventArgs = new CreateValidatorEventArgs(email, this.ValidationLevel);
			this.OnCreateValidator(createEventArgs);
			if (createEventArgs.Validator != null)
			{
				return createEventArgs.Validator;
			}
			
			// The chain is built from its end backwards, and each new validator receives the
			// previous one as its next. The one created last therefore runs first. For Mailbox the
			// order is blacklist, then syntax, then the mailbox check.
			ValidatorBase result = null;
			switch(this.ValidationLevel)
			{
				case EmailValidationLevel.Blacklist:
					result = new BlacklistValidator(result, blackList);
					break;
				case EmailValidationLevel.Syntax:
					result = new SyntaxValidator(result, this.SyntaxPattern);
					result = new BlacklistValidator(result, blackList);
					break;
				case EmailValidationLevel.Domain:
					result = new DomainValidator(result, this.Dns);
					result = new SyntaxValidator(result, this.SyntaxPattern);
					result = new BlacklistValidator(result, blackList);
					break;
				case EmailValidationLevel.Smtp:
					// Smtp and Mailbox chains carry no DomainValidator. The SMTP-level validator
					// receives the DnsQuery itself.
					result = new SmtpValidator(result, this.Dns, this.SmtpClient);
					result = new SyntaxValidator(result, this.SyntaxPattern);
					result = new BlacklistValidator(result, blackList);
					break;
				case EmailValidationLevel.Mailbox:
					result = new MailboxValidator(result, this.Dns, this.SmtpClient, this.EmailFrom);
					result = new SyntaxValidator(result, this.SyntaxPattern);
					result = new BlacklistValidator(result, blackList);
					break;
				default:
					// Any level not listed here leaves the chain null.
					System.Diagnostics.Debug.Assert(false, "Not Implemented");
					break;
			}
			return result;
		}

		/// <summary>
		/// Raises the <see cref="CreateValidator"/> event.
		/// </summary>
		/// <param name="e">A <see cref="CreateValidatorEventArgs"/> that contains the event data.</param>
		protected virtual void OnCreateValidator(CreateValidatorEventArgs e)
		{
			// Null when no handler is attached, so raising the event is skipped.
			CreateValidatorEventHandler createValidatorDelegate = (CreateValidatorEventHandler) Events[createValidator];
			if (createValidatorDelegate != null)
			{
				createValidatorDelegate(this, e);
			}
		}

		/// <summary>
		/// Releases the resources used by the <see cref="EmailValidator"/>.
		/// </summary>
		/// <param name="disposing">If disposing equals true, this method releases all resources 
		/// held by any managed objects that this <see cref="EmailValidator"/> references. 
		/// This method invokes the Dispose() method of each referenced object.</param>
		protected override void Dispose(bool disposing)
		{
			// The fields are set to null after disposal, so a second Dispose call does not dispose
			// the components again.
			if (disposing)
			{
				if (this.smtpClient != null)
				{
					this.smtpClient.Dispose();
					this.smtpClient = null;
				}
				if (this.dns != null)
				{
					this.dns.Dispose();
					this.dns = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EmailValidator"/> class.
		/// </summary>
		public EmailValidator()
		{
			// Created once and never replaced, so the BlackList setter can always clear it.
			this.blackList = new Hashtable();
			this.dns = new DnsQuery();
			this.smtpClient = new EmailValidatorClientImpl();
			// Must match the DefaultValue attribute on ValidationLevel. The designer compares
			// against that attribute when deciding whether to serialize the property.
			this.validationLevel = EmailValidationLevel.Smtp;
			this.emailFrom = string.Empty;
			// Must match the DefaultValue attribute on SyntaxPattern.
			this.syntaxPattern = DefaultSyntaxPattern;
		}

		/// <summary>
		/// Validates an email by <see cref="ValidationLevel">the specified type of email validation</see>.
		/// </summary>
		/// <param name="email">Email to validate</param>
		/// <returns></returns>
		public EmailValidationResult Validate(string email)
		{
			// A new chain is built on every call, so changes to level, pattern, blacklist or
			// sender apply to the next Validate.
			ValidatorBase validator = this.GetValidator(email);
			return validator.Validate(email);
		}

		/// <summary>
		/// Gets an instance of the <see cref="DnsQuery"/> component.
		/// </summary>
		[Browsable(false)]
		public DnsQuery Dns
		{
			get {return this.dns;}
		}

		/// <summary>
		/// Gets an instance of the <see cref="EmailValidatorClient"/> component.
		/// </summary>
		[Browsable(false)]
		public EmailValidatorClient SmtpClient
		{
			get {return this.smtpClient;}
		}

		/// <summary>
		/// Gets or sets the type of email validation.
		/// </summary>
		/// <remarks>Valid values are taken from the <see cref="EmailValidationLevel"/> enum.</remarks>
		[DefaultValue(EmailValidationLevel.Smtp)]
		public EmailValidationLevel ValidationLevel
		{
			get {return this.validationLevel;}
			set {this.validationLevel = value;}
		}

		/// <summary>
		/// Gets or sets the address of a preferred server for DNS request
		/// </summary>
		/// <remarks>If it's an empty string default server will be used. 
		/// You can access queried servers list in the <see cref="DnsQuery.QueryServers"/> property.</remarks>
		[DefaultValue("")]
		public string DnsServer
		{
			// DnsServer, TimeOut and HostName keep no state here. They read and write the owned
			// DnsQuery and client directly.
			get {return this.dns.Server;}
			set {this.dns.Server = value;}
		}

		/// <summary>
		/// Gets or sets a time period when an email client will be waiting for a server response.
		/// </summary>
		/// <remarks>Measured in milliseconds.</remarks>
		[DefaultValue(60000)]
		public int TimeOut
		{
			get {return this.smtpClient.TimeOut;}
			set {this.smtpClient.TimeOut = value;}
		}

		/// <summary>
		/// Gets or sets a machine name of the client.
		/// </summary>
		/// <remarks>If you are using 
		/// <see cref="PelsaLio.InetSuite.EmailValidationLevel.Smtp">EmailValidationLevel.Smtp</see> or
		/// <see cref="PelsaLio.InetSuite.EmailValidationLevel.Mailbox">EmailValidationLevel.Mailbox</see> 
		/// and this property is not empty, the email client will mark the request with the specified host name.
		/// You should verify your email server configuration to allow host names to connect.
		/// <para>If you have empty host name you can possibly receive low level errors from Microsoft Exchenge server.
		/// For example: 504 Need to authenticate first</para></remarks>
		[DefaultValue("")]
		public string HostName
		{
			get {return this.smtpClient.HostName;}
			set {this.smtpClient.HostName = value;}
		}

		/// <summary>
		/// Gets or sets the sender email address.
		/// </summary>
		/// <remarks>This address would be used when sending requests to the SMTP server.</remarks>
		[DefaultValue("")]
		public string EmailFrom
		{
			get {return this.emailFrom;}
			set {this.emailFrom = value;}
		}

		/// <summary>
		/// Gets or sets a regular expression that is used for <see cref="PelsaLio.InetSuite.EmailValidationLevel.Syntax">syntax validation</see>.
		/// </summary>
		[DefaultValue(DefaultSyntaxPattern)]
		public string SyntaxPattern
		{
			get {return this.syntaxPattern;}
			set {this.syntaxPattern = value;}
		}

		/// <summary>
		/// Gets or sets a black list of email addresses that are always treated as <b>Invalid</b>.
		/// </summary>
		[DefaultValue(null)]
		public string[] BlackList
		{
			get {return this.blackListStr;}
			set
			{
				// The array is stored first and the table is then rebuilt from it. Hashtable.Add
				// throws on a duplicate or null entry, leaving only the entries before it in the
				// table. Keys compare with case-sensitive string equality.
				this.blackListStr = value;
				this.blackList.Clear();
				if (this.blackListStr != null)
				{
					foreach (string email in this.blackListStr)
					{
						blackList.Add(email, email);
					}
				}
			}
		}

		/// <summary>
		/// Occurs when need to create a new validator for validation particular email. Define event handler if you need to create a custom validator.
		/// </summary>
		public event CreateValidatorEventHandler CreateValidator
		{
			// Handlers are kept in the Component's Events list under a static key rather than in a
			// field.
			add {	Events.AddHandler(createValidator, value);	}
			remove	{	Events.RemoveHandler(createValidator, value);	}
		}
	}
}
