using System.ComponentModel;
using System.ComponentModel.Design;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Specifies FTP proxy settings
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class FtpProxySettings
	{

		/// <summary>
		/// These initial values must match the DefaultValue attributes. The designer skips
		/// serializing a property whose value equals its declared default.
		/// </summary>
		FtpProxyType proxyType = FtpProxyType.None;
		string userName = string.Empty;
		string password = string.Empty;
		string server = string.Empty;
		int port = 21;


		/// <summary>
		/// Gets or sets the proxy type.
		/// </summary>
		[DefaultValue(FtpProxyType.None)]
		public FtpProxyType ProxyType
		{
			get { return this.proxyType; }
			set
			{
				this.proxyType = value;
			}
		}

		/// <summary>
		/// Gets or sets the proxy port.
		/// </summary>
		[DefaultValue(21)]
		public int Port
		{
			get { return this.port; }
			set
			{
				this.port = value;
			}
		}

		/// <summary>
		/// Gets or sets the proxy server.
		/// </summary>
		[DefaultValue("")]
		public string Server
		{
			get { return this.server; }
			set
			{
				this.server = value;
			}
		}

		/// <summary>
		/// Gets or sets the proxy password.
		/// </summary>
		[DefaultValue("")]
		public string Password
		{
			get { return this.password; }
			set
			{
				this.password = value;
			}
		}

		/// <summary>
		/// Gets or sets the proxy user name.
		/// </summary>
		[DefaultValue("")]
		public string UserName
		{
			get { return this.userName; }
			set
			{
				this.userName = value;
			}
		}

	}

}
