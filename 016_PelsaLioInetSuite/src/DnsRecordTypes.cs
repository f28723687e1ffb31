namespace PelsaLio.InetSuite
{
	/// <summary>
	/// DNS record type codes (RFC 1035).
	/// </summary>
	public enum DnsRecordTypes
	{
		A = 1,
		NS = 2,
		CNAME = 5,
		SOA = 6,
		PTR = 12,
		MX = 15,
		TXT = 16
	}
}
