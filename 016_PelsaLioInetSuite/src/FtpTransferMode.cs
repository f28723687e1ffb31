namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The FTP transfer mode. The order follows Ftp.Modes ("B", "C", "S", "Z").
	/// </summary>
	public enum FtpTransferMode
	{
		Block,
		Compressed,
		Stream,
		Z
	}
}
