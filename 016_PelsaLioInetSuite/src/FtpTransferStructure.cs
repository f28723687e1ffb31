namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The FTP file structure. The order follows Ftp.Structures ("F", "R", "P").
	/// </summary>
	public enum FtpTransferStructure
	{
		File,
		Record,
		Page
	}
}
