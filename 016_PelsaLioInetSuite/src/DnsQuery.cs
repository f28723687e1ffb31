using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Asks a DNS server over UDP and reads the answer; <see cref="ResolveMX"/> finds the mail
	/// servers of a domain.
	/// </summary>
	/// <remarks>
	/// <see cref="Server"/> names the DNS server to ask. When it is empty the system's DNS
	/// servers are asked in turn (see <see cref="QueryServers"/>).
	/// </remarks>
	[System.Drawing.ToolboxBitmap(typeof(DnsQuery), "DnsQuery.bmp")]
	public class DnsQuery : Component
	{
		private static Random idGenerator = new Random();

		private string server;
		private int port;
		private int timeOut;
		private bool isRecursionDesired;
		private DnsMessage response;
		private MailServerList mailServers;

		private DnsMessage Ask(string dnsServer, DnsRecord question)
		{
			DnsMessage query = new DnsMessage();
			lock (idGenerator)
			{
				query.Header.ID = idGenerator.Next(1, 0xffff);
			}
			query.Header.IsQuery = true;
			query.Header.IsRecursionDesired = isRecursionDesired;
			query.Queries.Add(question);

			using (UdpClientConnection connection = new UdpClientConnection())
			{
				connection.TimeOut = timeOut;
				connection.BatchSize = DnsMessage.DatagramSize;
				connection.Open(Connection.GetIPAddress(dnsServer), port);
				using (MemoryStream request = new MemoryStream())
				{
					query.Build(request);
					request.Position = 0;
					connection.WriteData(request);
				}

				DnsMessage reply = new DnsMessage();
				while (true)
				{
					// Datagrams that answer another query (a late reply to an earlier one) are skipped.
					using (MemoryStream data = new MemoryStream())
					{
						connection.NetworkStream.BytesProceed = 0;
						connection.ReadData(data);
						data.Position = 0;
						reply.Parse(data);
					}
					if (!reply.Header.IsQuery && reply.Header.ID == query.Header.ID) return reply;
				}
			}
		}

		/// <summary>
		/// Sends one question to the DNS servers in turn until one answers, and returns the reply.
		/// A reply with an error code throws <see cref="DnsError"/>.
		/// </summary>
		public DnsMessage Resolve(DnsRecord question)
		{
			SocketError lastError = new DnsError(DnsError.DnsServerFailureCode);
			foreach (string dnsServer in QueryServers)
			{
				try
				{
					response = Ask(dnsServer, question);
					return response;
				}
				catch (DnsError)
				{
					throw;
				}
				catch (SocketError e)
				{
					lastError = e;
				}
			}
			throw lastError;
		}

		/// <summary>
		/// Looks up the mail servers of a domain; an e-mail address stands for its domain.
		/// <see cref="MailServers"/> holds them by preference afterwards.
		/// </summary>
		public void ResolveMX(string hostOrEmail)
		{
			mailServers.Clear();
			string host = hostOrEmail;
			int at = host.LastIndexOf('@');
			if (at > -1) host = host.Substring(at + 1);
			host = host.Trim().TrimEnd('>');

			DnsMXRecord question = new DnsMXRecord();
			question.Name = host;
			DnsMessage reply = Resolve(question);

			foreach (DnsRecord record in reply.Answers)
			{
				DnsMXRecord mx = record as DnsMXRecord;
				if (mx != null)
				{
					MailServerInfo info = new MailServerInfo(mx.MailServer, mx.Preference);
					foreach (DnsRecord additional in reply.AdditionalRecords)
					{
						DnsARecord a = additional as DnsARecord;
						if (a != null && string.Compare(a.Name, mx.MailServer, true) == 0)
						{
							info.IPAddress = a.IPAddress;
						}
					}
					mailServers.Add(info);
				}
			}
			mailServers.Sort();
		}

		public DnsQuery()
		{
			server = string.Empty;
			port = DnsUtils.DefaultDnsPort;
			timeOut = 5000;
			isRecursionDesired = true;
			mailServers = new MailServerList();
		}

		/// <summary>
		/// The DNS servers a query goes to: <see cref="Server"/>, or the system's when it is empty.
		/// </summary>
		[Browsable(false)]
		public string[] QueryServers
		{
			get
			{
				if (!StringUtils.IsEmpty(server)) return new string[] { server };

				StringCollectionEx list = new StringCollectionEx();
				foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
				{
					try
					{
						foreach (IPAddress address in adapter.GetIPProperties().DnsAddresses)
						{
							if (address.AddressFamily == AddressFamily.InterNetwork && !list.Contains(address.ToString()))
							{
								list.Add(address.ToString());
							}
						}
					}
					catch (NetworkInformationException)
					{
					}
				}
				return list.ToArray();
			}
		}

		[DefaultValue("")]
		public string Server
		{
			get { return server; }
			set { server = value; }
		}

		[DefaultValue(53)]
		public int Port
		{
			get { return port; }
			set { port = value; }
		}

		[DefaultValue(5000)]
		public int TimeOut
		{
			get { return timeOut; }
			set { timeOut = value; }
		}

		[Browsable(false)]
		public MailServerList MailServers
		{
			get { return mailServers; }
		}
	}
}
