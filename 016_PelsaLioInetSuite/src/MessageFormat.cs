namespace PelsaLio.InetSuite
{
	/// <summary>
	/// How a message carries its attachments.
	/// </summary>
	public enum MessageFormat
	{
		Mime,
		UUEncode
	}
}
