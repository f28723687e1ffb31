namespace PelsaLio.InetSuite
{
	/// <summary>
	/// What an S/MIME certificate is asked for.
	/// </summary>
	public enum SMimeCertificateType
	{
		Sign,
		Verify,
		Encrypt,
		Decrypt
	}
}
