using System;
using System.ComponentModel;
using System.Drawing;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Raised once per address before sending, so a handler can supply its own message text.
	/// </summary>
	public delegate void ValidationMessageEventHandler(object sender, ValidationMessageEventArgs e);

	public delegate void CheckingSignatureEventHandler(object sender, CheckingSignatureEventArgs e);

	public delegate void CheckingBouncedEventHandler(object sender, CheckingBouncedEventArgs e);

	public delegate void MessageCheckedEventHandler(object sender, MessageCheckedEventArgs e);

	public delegate void ValidationSentEventHandler(object sender, ValidationSentEventArgs e);


	/// <summary>
	/// Helps to determine delivery failed messages and check mailbox validity.
	/// </summary>
	[ToolboxBitmap(typeof(BounceChecker), "BounceChecker.bmp")]
	public class BounceChecker : Component
	{
		/// <summary>
		/// Private keys into the component's Events list; each event is looked up by this object's
		/// identity, not by its name.
		/// </summary>
		private static readonly object getValidationMessage = new object();
		private static readonly object checkingSignature = new object();
		private static readonly object checkingBounced = new object();
		private static readonly object messageChecked = new object();
		private static readonly object validationSent = new object();

		public const string DefaultValidationSubject = "[No Subject]";
		public const string DefaultValidationBody = "This is an attempt to verify your email address.";
		/// <summary>
		/// This header carries the address being validated, so a returned message that quotes the
		/// original headers still contains the address even if the visible recipient differs.
		/// </summary>
		public const string DefaultValidationHeader = "X-BounceCheck";

		private BounceCheckResults bouncedEmails;
		private BounceCheckSignatures signatures;
		private bool checkSignatures;

		private BounceDeleteFlags deleteMessages;

		private bool aborted;
		private int currentMessage;

		private int checkTopLines;

		/// <summary>
		/// Clears the message first, so any partial content a handler left is replaced. The empty
		/// line ends the header block; everything after it is the body.
		/// </summary>
		private void GenValidationMessage(string emailToValidate, string emailFrom, string subject, string body, DataStringCollection message)
		{
			message.Clear();
			HeaderFieldList.AddHeaderField(message, "From", emailFrom);
			HeaderFieldList.AddHeaderField(message, "To", emailToValidate);
			HeaderFieldList.AddHeaderField(message, "Subject", subject);
			HeaderFieldList.AddHeaderField(message, DefaultValidationHeader, emailToValidate);
			message.Add(string.Empty);
			message.AddTextStr(body, false);
		}

		/// <summary>
		/// Matching is a case-insensitive substring test, and CheckMessage tries the lists in the
		/// order TemporaryFailed, Blocked, Failed. A text matching two lists is therefore reported
		/// under the earlier one. An override that replaces these lists keeps that order.
		/// </summary>
		protected virtual void InitSignatures()
		{
			Signatures.TemporaryFailed = new string[]{"attempts to connect to the recipients mail server", 
														 "SERVICE NOT AVAILABLE", 
														 "451 Resources temporarily not available",
														 "421 Too many",
														 "Temporary error",
														 "552 Quota violation",
														 "disk quota exceeded",
														 "non-fatal error"};
			Signatures.Blocked = new string[]{"Access from ip address", 
												 "IP address is administratively disabled",
												 "421 Message temporarily deferred",
												 "550 relaying denied",
												 "554 5.7.1 Rejected",
												 "553 user doesn't accept mail from you",
												 "You are required to register",
												 "content rejected"};
			Signatures.Failed = new string[]{"Mailbox is inactive", 
												"550 message to verify they are valid", 
												"recipient rejected", 
												"User unknown", 
												"mailbox unavailable",
												"unknown user account",
												"recipient never logged onto their free AIM",
												"550 5.1.1 unknown or illegal alias",
												"550 No such user",
												"550 Invalid recipient",
												"550 username",
												"No such user",
												"550 That e-mail address does not exist",
												"550 Recipient Rejected: Account Inactive",
												"account has been disabled",
												"bad destination mailbox address",
												"no mailbox here by that name",
												"permanent error",
												"permanent fatal errors",
												"mail receiving disabled",
												"address was not found"};
		}

		protected virtual bool CheckSignature(string[] signatures, DataStringCollection message)
		{
			CheckingSignatureEventArgs e = new CheckingSignatureEventArgs(signatures, message);
			OnCheckingSignature(e);

			if (e.Handled)
			{
				return e.IsFound;
			}

			if ((signatures == null) || (signatures.Length == 0))
			{
				return false;
			}

			int linesCount = CheckTopLines;

			if (linesCount < 1)
			{
				linesCount = Int32.MaxValue;
			}

			foreach (string line in message)
			{
				foreach (string signature in signatures)
				{
					if (line.IndexOf(signature, 0, StringComparison.InvariantCultureIgnoreCase) > -1)
					{
						return true;
					}
				}

				linesCount--;
				if (linesCount < 1)
				{
					break;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns None unless the address appears within the first CheckTopLines lines. An empty
		/// address matches the first line, because IndexOf returns 0 for an empty value. Once the
		/// address is found, the signature lists are scanned from the top of the message with their
		/// own line limit, so a signature may sit above or below the address line.
		/// </summary>
		protected virtual BounceReason CheckMessage(string emailToValidate, DataStringCollection message)
		{
			CheckingBouncedEventArgs e = new CheckingBouncedEventArgs(emailToValidate, message);
			OnCheckingBounced(e);

			if (e.Handled)
			{
				return e.BounceReason;
			}

			int linesCount = CheckTopLines;

			if (linesCount < 1)
			{
				linesCount = Int32.MaxValue;
			}

			foreach (string line in message)
			{
				if (line.IndexOf(emailToValidate, 0, StringComparison.InvariantCultureIgnoreCase) > -1) 
				{
                    // With CheckSignatures off, every message that mentions the address is classed
                    // as Unknown.
                    if (CheckSignatures && this.CheckSignature(Signatures.TemporaryFailed, message))
                    {
                        return BounceReason.TemporaryFailed;
                    }

                    if (CheckSignatures && this.CheckSignature(Signatures.Blocked, message))
                    {
                        return BounceReason.Blocked;
                    }

                    if (CheckSignatures && this.CheckSignature(Signatures.Failed, message))
                    {
                        return BounceReason.Failed;
                    }

                    return BounceReason.Unknown;
				}

				linesCount--;
				if (linesCount < 1)
				{
					break;
				}
			}

			return BounceReason.None;
		}

		protected virtual void OnGetValidationMessage(ValidationMessageEventArgs e)
		{
			ValidationMessageEventHandler handler = (ValidationMessageEventHandler) Events[getValidationMessage];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnCheckingSignature(CheckingSignatureEventArgs e)
		{
			CheckingSignatureEventHandler handler = (CheckingSignatureEventHandler) Events[checkingSignature];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnCheckingBounced(CheckingBouncedEventArgs e)
		{
			CheckingBouncedEventHandler handler = (CheckingBouncedEventHandler) Events[checkingBounced];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnMessageChecked(MessageCheckedEventArgs e)
		{
			MessageCheckedEventHandler handler = (MessageCheckedEventHandler) Events[messageChecked];

			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnValidationSent(ValidationSentEventArgs e)
		{
			ValidationSentEventHandler handler = (ValidationSentEventHandler) Events[validationSent];

			if (handler != null)
			{
				handler(this, e);
			}
		}


		/// <summary>
		/// InitSignatures is virtual and called from the constructor, so an override runs before
		/// the derived constructor body.
		/// </summary>
		public BounceChecker()
		{
			bouncedEmails = new BounceCheckResults();
			signatures = new BounceCheckSignatures();
			checkSignatures = true;
			checkTopLines = 80;

			deleteMessages = BounceDeleteFlags.None;

			InitSignatures();
			Clear();
		}


		/// <summary>
		/// Checks a message to determine if it was a bounce message.
		/// </summary>
		/// <param name="emailsToValidate">Array of email addresses to validate.</param>
		/// <param name="message">Message to be checked.</param>
		/// <returns>Result of validation.</returns>
		public BounceReason CheckBounced(string[] emailsToValidate, DataStringCollection message)
		{
			BounceReason result = BounceReason.None;

			foreach (string email in emailsToValidate)
			{
				BounceReason reason = CheckMessage(email, message);
				
				// store results
				switch (reason)
				{
					case BounceReason.TemporaryFailed:
						BouncedEmails.TemporaryFailed.Add(email);
						break;
					case BounceReason.Blocked:
						BouncedEmails.Blocked.Add(email);
						break;
					case BounceReason.Failed:
						BouncedEmails.Failed.Add(email);
						break;
					case BounceReason.Unknown:
						BouncedEmails.UnknownReason.Add(email);
						break;
				}

				if (BounceReason.None != reason)
				{
					result = reason;
					// All receives the address once for every message it bounced in, whatever the
					// reason.
					BouncedEmails.All.Add(email);
				}
			}

			// currentMessage is set only by the POP3 loop. When this overload is called directly,
			// the event reports the last value set, or 0 after Clear.
			OnMessageChecked(new MessageCheckedEventArgs(message, result, currentMessage));

			return result;
		}

		/// <summary>
		/// Checks a POP3 server mailbox to find bounce messages to check emails for validity.
		/// </summary>
		/// <param name="emailsToValidate">Array of email addresses to validate.</param>
		/// <param name="popServer">POP3 server address or IP address.</param>
		/// <param name="userName">User name.</param>
		/// <param name="password">Password.</param>
		/// <returns>True if all messages checked without bounce; otherwise returns false.</returns>
		public bool CheckBounced(string[] emailsToValidate, string popServer, string userName, string password)
		{
			// The new component is not connected yet, so the called overload opens it, closes it
			// when done, and the using block disposes it.
			using (Pop3 component = new Pop3())
			{
				component.Server = popServer;
				component.UserName = userName;
				component.Password = password;
				return CheckBounced(emailsToValidate, component);
			}
		}

		/// <summary>
		/// Checks a POP3 server mailbox to find bounce messages to check emails for validity.
		/// </summary>
		/// <param name="emailsToValidate">Array of email addresses to validate.</param>
		/// <param name="pop">Initialized POP3 component.</param>
		/// <returns>True if all messages checked without bounce; otherwise returns false.</returns>
		public bool CheckBounced(string[] emailsToValidate, Pop3 pop)
		{
			return CheckBounced(emailsToValidate, pop, 1);
		}

		/// <summary>
		/// Checks a POP3 server mailbox to find bounce messages to check emails for validity.
		/// </summary>
		/// <param name="emailsToValidate">Array of email addresses to validate.</param>
		/// <param name="pop">Initialized POP3 component.</param>
		/// <param name="startFromMessage">Message number to start checking with.</param>
		/// <returns>True if all messages checked without bounce; otherwise returns false.</returns>
		public bool CheckBounced(string[] emailsToValidate, Pop3 pop, int startFromMessage)
		{
			// Message numbers start at 1 and count is inclusive. Under POP3, deleted messages keep
			// their numbers until the session ends, so deleting inside the loop does not shift i.
			aborted = false;
			bool result = true;
			// A session that was already open when this method was called is left open. Deletions
			// made in it are then applied only when the caller ends that session.
			bool wasActive = pop.Active;
			pop.Open();

			try
			{
				// Read once, so messages that arrive during the scan are not checked.
				int count = pop.MessageCount;

				for (int i = startFromMessage; i <= count; i++)
				{
					if (aborted) break;

					currentMessage = i;
					pop.Retrieve(i);
					BounceReason reason = CheckBounced(emailsToValidate, pop.Response);
					// A second check, so an Abort raised from a MessageChecked handler stops the
					// run before this message can be deleted.
					if (aborted) break;

					// A message is deleted only when the flag for its reason is set. With None,
					// nothing is ever deleted.
					if ((BounceReason.TemporaryFailed == reason) && ((DeleteMessages & BounceDeleteFlags.TemporaryFailed) > 0))
					{
						pop.Delete(i);
					}
					else if ((BounceReason.Blocked == reason) && ((DeleteMessages & BounceDeleteFlags.Blocked) > 0))
					{
						pop.Delete(i);
					}
					else if ((BounceReason.Failed == reason) && ((DeleteMessages & BounceDeleteFlags.Failed) > 0))
					{
						pop.Delete(i);
					}
					else if ((BounceReason.Unknown == reason) && ((DeleteMessages & BounceDeleteFlags.Unknown) > 0))
					{
						pop.Delete(i);
					}


					if (BounceReason.None != reason)
					{
						// The return value is true only if no checked message bounced for any
						// address. An aborted run returns the result for the messages checked so
						// far.
						result = false;
					}
				}
			}
			finally
			{
				if (!wasActive)
					pop.Close();
			}
			return result;
		}


		/// <summary>
		/// Send validation messages using an SMTP server which may be determined from MX-records.
		/// </summary>
		/// <param name="emailsToValidate">Array of email addresses to validate.</param>
		/// <param name="emailFrom">Email of the sender.</param>
		public void Send(string[] emailsToValidate, string emailFrom)
		{
			using (SmtpRelay component = new SmtpRelay())
			{
				Send(emailsToValidate, emailFrom, component);
			}
		}

		/// <summary>
		/// Send validation messages using an SMTP server.
		/// </summary>
		/// <param name="emailsToValidate">Array of email addresses to validate.</param>
		/// <param name="emailFrom">Email of the sender.</param>
		/// <param name="smtp">Initialized SMTP component.</param>
		public void Send(string[] emailsToValidate, string emailFrom, Smtp smtp)
		{
			// Abort is checked only between addresses, so a send already under way completes. An
			// exception thrown by smtp.Send ends the loop.
			aborted = false;
			foreach (string email in emailsToValidate)
			{
				if (aborted) break;

				ValidationMessageEventArgs e = new ValidationMessageEventArgs(email, emailFrom, 
					DefaultValidationSubject, DefaultValidationBody);
				OnGetValidationMessage(e);
				
				// If the handler left Message empty, the default is built from e.EmailFrom,
				// e.Subject and e.Body, so a handler may change only those fields.
				if (e.Message.Count == 0)
				{
					GenValidationMessage(email, e.EmailFrom, e.Subject, e.Body, e.Message);
				}

				smtp.Send(e.Message);
				OnValidationSent(new ValidationSentEventArgs(email));
			}
		}

		/// <summary>
		/// Aborts checking of the messages.
		/// </summary>
		public void Abort()
		{
			// The flag is reset at the start of every run, so calling Abort before a run starts
			// has no effect on it.
			aborted = true;
		}

		/// <summary>
		/// Clears the result of the validation.
		/// </summary>
		public void Clear()
		{
			currentMessage = 0;
			BouncedEmails.Clear();
		}


		/// <summary>
		/// Gets a collection of signatures of bounced email.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BounceCheckSignatures Signatures
		{
			get { return signatures; }
		}
	
		/// <summary>
		/// Gets or sets whether to check bounce message signatures.
		/// </summary>
		[DefaultValue(true)]
		public bool CheckSignatures
		{
			get { return checkSignatures; }
			set	{ checkSignatures = value; }
		}

		/// <summary>
		/// Gets or sets flags to automatically delete retrieved messages depending on bounce reason.
		/// </summary>
		[DefaultValue(BounceDeleteFlags.None)]
		public BounceDeleteFlags DeleteMessages
		{
			get	{ return deleteMessages; }
			set { deleteMessages = value; }
		}

		/// <summary>
		/// Gets or sets number of topmost lines to check for reject signatures.
		/// </summary>
		[DefaultValue(80)]
		public int CheckTopLines
		{
			get	{ return checkTopLines; }
			set	{ checkTopLines = value; }
		}

		/// <summary>
		/// Gets the result of the bounced emails search.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public BounceCheckResults BouncedEmails
		{
			get { return bouncedEmails; }
		}

		/// <summary>
		/// Gets the number of the message being currently checked.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int CurrentMessage
		{
			get { return currentMessage; }
		}

		/// <summary>
		/// Occurs after the component is initialized and ready to send a validation message.
		/// Used to initialize a mail message.
		/// </summary>
		public event ValidationMessageEventHandler GetValidationMessage
		{
			add { Events.AddHandler(getValidationMessage, value); }
			remove { Events.RemoveHandler(getValidationMessage, value); }
		}

		/// <summary>
		/// Occurs before a message signature is checked.
		/// </summary>
		public event CheckingSignatureEventHandler CheckingSignature
		{
			add { Events.AddHandler(checkingSignature, value); }
			remove { Events.RemoveHandler(checkingSignature, value); }
		}

		/// <summary>
		/// Occurs before a message is checked whether it is a bounce message.
		/// </summary>
		public event CheckingBouncedEventHandler CheckingBounced
		{
			add { Events.AddHandler(checkingBounced, value); }
			remove { Events.RemoveHandler(checkingBounced, value); }
		}

		/// <summary>
		/// Occurs after a message has been checked.
		/// </summary>
		public event MessageCheckedEventHandler MessageChecked
		{
			add { Events.AddHandler(messageChecked, value); }
			remove { Events.RemoveHandler(messageChecked, value); }
		}

		/// <summary>
		/// Occurs when a validation message is sent.
		/// </summary>
		public event ValidationSentEventHandler ValidationSent
		{
			add { Events.AddHandler(validationSent, value); }
			remove { Events.RemoveHandler(validationSent, value); }
		}
	}
}
