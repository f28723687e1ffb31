namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The MODE an NNTP session asks for after connecting; Default sends none.
	/// </summary>
	public enum NntpModeType
	{
		Default,
		Reader,
		Stream
	}
}
