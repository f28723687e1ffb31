using System;
using System.Collections;
using System.ComponentModel;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The SMTP dialogue steps (RFC 2821) that <see cref="Smtp"/>, <see cref="SmtpRelay"/> and the
	/// e-mail validator client are made of.
	/// </summary>
	public abstract class CustomSmtp : CustomMail
	{
		private string hostName;
		private bool greetingReceived;

		/// <summary>
		/// The address part of "Name &lt;a@b&gt;" or of a bare address.
		/// </summary>
		protected static string GetEmailAddress(string completeEmail)
		{
			string name = string.Empty;
			string email = string.Empty;
			MailMessage.GetEmailAddressParts(completeEmail, ref name, ref email);
			return email;
		}

		/// <summary>
		/// The name sent with HELO/EHLO: <see cref="HostName"/>, or this machine's name.
		/// </summary>
		protected string GetHostName()
		{
			if (!StringUtils.IsEmpty(hostName)) return hostName;
			return System.Net.Dns.GetHostName();
		}

		protected override int GetDefaultPort()
		{
			return MailUtils.DefaultSmtpPort;
		}

		/// <summary>
		/// "250-..." continues a multi-line reply and gives 0; "250 OK" gives 250.
		/// </summary>
		protected override int GetResponseCode(string response)
		{
			if (response.Length > 3 && response[3] == '-') return 0;
			if (response.Length > 2) return StringUtils.StrToIntDef(response.Substring(0, 3), 0);
			return 0;
		}

		protected override void OpenConnection(string server, int port)
		{
			greetingReceived = false;
			base.OpenConnection(server, port);
		}

		/// <summary>
		/// Reads the 220 greeting once per connection.
		/// </summary>
		protected void WaitGreeting()
		{
			if (!greetingReceived)
			{
				WaitResponse(220);
				greetingReceived = true;
			}
		}

		protected void SendHelo()
		{
			WaitGreeting();
			SendCommandSync("HELO {0}", new int[] { 250 }, GetHostName());
		}

		protected void SendEhlo()
		{
			WaitGreeting();
			SendCommandSync("EHLO {0}", new int[] { 250 }, GetHostName());
		}

		protected void SendMailFrom(string email)
		{
			SendCommandSync("MAIL FROM:<{0}>", new int[] { 250 }, GetEmailAddress(email));
		}

		/// <summary>
		/// One RCPT TO per address; a refused address throws with the server's code.
		/// </summary>
		protected void SendRecipients(string[] recipients)
		{
			foreach (string recipient in recipients)
			{
				SendCommandSync("RCPT TO:<{0}>", new int[] { 250, 251 }, GetEmailAddress(recipient));
			}
		}

		/// <summary>
		/// DATA, the message lines (dot-stuffed), the "." line, and the 250 that accepts the message.
		/// </summary>
		protected void SendData(IList message)
		{
			SendCommandSync("DATA", 354);
			SendMultipleData(message, ".");
			WaitResponse(250);
		}

		protected void SendReset()
		{
			SendCommandSync("RSET", 250);
		}

		protected void SendQuit()
		{
			SendSilentCommand("QUIT", 221);
		}

		protected CustomSmtp() : base()
		{
			hostName = string.Empty;
		}

		/// <summary>
		/// The name this client gives in HELO/EHLO; empty means the machine name.
		/// </summary>
		[DefaultValue("")]
		public string HostName
		{
			get { return hostName; }
			set
			{
				if (hostName != value)
				{
					hostName = value;
					OnChanged(new PropertyChangedEventArgs("HostName"));
				}
			}
		}
	}
}
