namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The kind of private key (dwKeySpec): AT_KEYEXCHANGE or AT_SIGNATURE.
	/// </summary>
	public enum CertificateKeyType
	{
		KeyExchange = 1,
		Signature = 2
	}
}
