namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The RCODE of a DNS reply (RFC 1035); the values match the DnsError codes.
	/// </summary>
	public enum DnsErrorCode
	{
		Success = 0,
		FormatError = 1,
		ServerFailure = 2,
		NameError = 3,
		NotImplemented = 4,
		Refused = 5
	}
}
