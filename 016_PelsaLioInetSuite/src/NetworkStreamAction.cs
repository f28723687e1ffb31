namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The next step a network stream asks its connection to take.
	/// </summary>
	public enum NetworkStreamAction
	{
		/// <summary>Nothing is pending.</summary>
		None,
		/// <summary>The stream waits for data from the peer.</summary>
		Read,
		/// <summary>The stream has data to send to the peer.</summary>
		Write
	}
}
