namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The FTP representation type. The order follows Ftp.TransferTypes ("A", "I").
	/// </summary>
	public enum FtpTransferType
	{
		Ascii,
		Binary
	}
}
