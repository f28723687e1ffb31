namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The transfer encoding of a message part. The order follows the encoded-word paddings
	/// in MailHeaderEncoder ("", "Q", "B", "").
	/// </summary>
	public enum EncodeMethod
	{
		None,
		QuotedPrintable,
		Base64,
		UUEncode
	}
}
