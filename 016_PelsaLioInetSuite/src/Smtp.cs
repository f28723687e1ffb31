using System;
using System.Collections;
using System.ComponentModel;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Sends mail through an SMTP server: greeting, EHLO (HELO when EHLO is refused), STARTTLS
	/// when asked, AUTH LOGIN when a user name is set, then MAIL/RCPT/DATA per message.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(Smtp), "Smtp.bmp")]
	public class Smtp : CustomSmtp
	{
		private static string[] GetAddresses(IList message, HeaderFieldList fields, string name)
		{
			string value = HeaderFieldList.GetHeaderFieldValue(message, fields, name);
			ArrayList list = new ArrayList();
			foreach (string item in StringUtils.ExtractQuotedWords(value, ','))
			{
				string address = GetEmailAddress(item.Trim());
				if (!StringUtils.IsEmpty(address)) list.Add(address);
			}
			return (string[]) list.ToArray(typeof(string));
		}

		/// <summary>
		/// The envelope of a message taken from its header: the From address and the To, Cc and
		/// Bcc recipients.
		/// </summary>
		protected static void GetEnvelope(IList message, ref string from, ArrayList recipients)
		{
			HeaderFieldList fields = new HeaderFieldList();
			HeaderFieldList.GetHeaderFields(message, 0, fields);
			string[] senders = GetAddresses(message, fields, "From");
			from = senders.Length > 0 ? senders[0] : string.Empty;
			recipients.AddRange(GetAddresses(message, fields, "To"));
			recipients.AddRange(GetAddresses(message, fields, "Cc"));
			recipients.AddRange(GetAddresses(message, fields, "Bcc"));
		}

		private void Authenticate()
		{
			SendCommandSync("AUTH LOGIN", 334);
			SendCommandSync(Encoder.EncodeToString(UserName, EncodeMethod.Base64), 334);
			SendCommandSync(Encoder.EncodeToString(Password, EncodeMethod.Base64), 235);
		}

		protected override void OpenSession()
		{
			WaitGreeting();
			try
			{
				SendEhlo();
			}
			catch (TcpClientError)
			{
				SendHelo();
			}
			ExplicitStartTls();
			if (!StringUtils.IsEmpty(UserName))
			{
				Authenticate();
			}
		}

		protected override void CloseSession()
		{
			SendQuit();
		}

		protected override void SendKeepAlive()
		{
			SendCommandSync("NOOP", 250);
		}

		/// <summary>
		/// Sends one message over the open session.
		/// </summary>
		protected void SendMessage(string from, string[] recipients, IList message)
		{
			SendMailFrom(from);
			SendRecipients(recipients);
			SendData(message);
		}

		public Smtp() : base()
		{
		}

		public override void StartTls()
		{
			SendCommandSync("STARTTLS", 220);
			base.StartTls();
			SendEhlo();
		}

		public void Send(MailMessage message)
		{
			DataStringCollection lines = new DataStringCollection(message.CharSet);
			message.SaveMessage(lines);
			ArrayList recipients = new ArrayList();
			foreach (string list in new string[] { message.To, message.Cc, message.Bcc })
			{
				foreach (string item in StringUtils.ExtractQuotedWords(list, ','))
				{
					recipients.Add(GetEmailAddress(item.Trim()));
				}
			}
			Send(message.From, (string[]) recipients.ToArray(typeof(string)), lines);
		}

		/// <summary>
		/// Sends ready message lines; sender and recipients come from its header.
		/// </summary>
		public virtual void Send(DataStringCollection message)
		{
			string from = string.Empty;
			ArrayList recipients = new ArrayList();
			GetEnvelope(message, ref from, recipients);
			Send(from, (string[]) recipients.ToArray(typeof(string)), message);
		}

		/// <summary>
		/// Sends message lines to the given recipients. A closed client opens a session for the
		/// message and closes it afterwards.
		/// </summary>
		public void Send(string from, string[] recipients, IList message)
		{
			if (Active)
			{
				SendMessage(from, recipients, message);
				return;
			}
			Open();
			try
			{
				SendMessage(from, recipients, message);
			}
			finally
			{
				Close();
			}
		}
	}
}
