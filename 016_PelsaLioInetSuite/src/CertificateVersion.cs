namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The X.509 version; the values are CERT_INFO.dwVersion.
	/// </summary>
	public enum CertificateVersion
	{
		V1 = 0,
		V2 = 1,
		V3 = 2
	}
}
