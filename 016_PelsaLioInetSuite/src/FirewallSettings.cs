/*
 * Holds the host, port and credentials of a SOCKS 4 firewall as settable properties;
 * ExpandableObjectConverter lets designers show it as nested fields, and each DefaultValue matches
 * its field initializer.
 */
using System.ComponentModel;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The SOCKS 4 firewall a client connects through. An empty <see cref="Server"/> means none.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class FirewallSettings
	{
		string server = string.Empty;
		/// <summary>
		/// 1080 is the standard SOCKS port.
		/// </summary>
		int port = 1080;
		string userName = string.Empty;
		string password = string.Empty;

		[DefaultValue("")]
		public string Server
		{
			get { return this.server; }
			set { this.server = value; }
		}

		[DefaultValue(1080)]
		public int Port
		{
			get { return this.port; }
			set { this.port = value; }
		}

		[DefaultValue("")]
		public string UserName
		{
			get { return this.userName; }
			set { this.userName = value; }
		}

		[DefaultValue("")]
		public string Password
		{
			get { return this.password; }
			set { this.password = value; }
		}
	}
}
