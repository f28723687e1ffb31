namespace PelsaLio.InetSuite
{
	public delegate void GetCertificateEventHandler(object sender, GetCertificateEventArgs e);
	public delegate void GetSMimeCertificateEventHandler(object sender, GetSMimeCertificateEventArgs e);
}
