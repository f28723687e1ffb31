using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A DNS server side error, such as a zone record that cannot be read or written.
	/// </summary>
	[Serializable]
	public class DnsServerError : DnsError
	{
		public DnsServerError(int errorCode) : base(errorCode)
		{
		}

		public DnsServerError(string message, int errorCode) : base(message, errorCode)
		{
		}
	}
}
