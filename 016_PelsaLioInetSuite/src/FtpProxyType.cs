namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The way an FTP proxy is told the target host (see Ftp.OpenSession).
	/// </summary>
	public enum FtpProxyType
	{
		None,
		UserSite,
		Site,
		Open,
		UserPass,
		Transparent,
		Account,
		CustomProxy
	}
}
