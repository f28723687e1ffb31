using System;
using System.Collections;
using System.ComponentModel;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Delivers a message straight to the mail servers of its recipients' domains, found with an
	/// MX lookup (<see cref="Dns"/>; its Server is the DNS server address setting). Each server is
	/// reached on <see cref="TcpCommandClient.Port"/>.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(SmtpRelay), "SmtpRelay.bmp")]
	public class SmtpRelay : Smtp
	{
		private DnsQuery dns;

		private static string GetDomain(string email)
		{
			int at = email.LastIndexOf('@');
			return at < 0 ? string.Empty : email.Substring(at + 1).ToLower(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Sends to each domain's mail servers by preference until one takes the message; when
		/// none does, the last error is thrown.
		/// </summary>
		public override void Send(DataStringCollection message)
		{
			string from = string.Empty;
			ArrayList recipients = new ArrayList();
			GetEnvelope(message, ref from, recipients);

			Hashtable domains = new Hashtable();
			ArrayList order = new ArrayList();
			foreach (string recipient in recipients)
			{
				string domain = GetDomain(recipient);
				if (!domains.ContainsKey(domain))
				{
					domains[domain] = new ArrayList();
					order.Add(domain);
				}
				((ArrayList) domains[domain]).Add(recipient);
			}

			foreach (string domain in order)
			{
				string[] domainRecipients = (string[]) ((ArrayList) domains[domain]).ToArray(typeof(string));
				dns.ResolveMX(domain);
				Exception lastError = new SmtpRelayError("No mail server found for " + domain, -500);
				bool sent = false;
				foreach (MailServerInfo server in dns.MailServers)
				{
					Server = StringUtils.IsEmpty(server.IPAddress) ? server.Name : server.IPAddress;
					try
					{
						Send(from, domainRecipients, message);
						sent = true;
						break;
					}
					catch (SocketError e)
					{
						lastError = e;
					}
				}
				if (!sent) throw lastError;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && dns != null)
			{
				dns.Dispose();
				dns = null;
			}
			base.Dispose(disposing);
		}

		public SmtpRelay() : base()
		{
			dns = new DnsQuery();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DnsQuery Dns
		{
			get { return dns; }
		}

		/// <summary>
		/// The DNS server asked for MX records; empty means the system's.
		/// </summary>
		[DefaultValue("")]
		public string DnsServer
		{
			get { return dns.Server; }
			set { dns.Server = value; }
		}
	}

	/// <summary>
	/// A relay found no server that took the message.
	/// </summary>
	[Serializable]
	public class SmtpRelayError : TcpClientError
	{
		public SmtpRelayError(string message, int errorCode) : base(message, errorCode)
		{
		}
	}
}
