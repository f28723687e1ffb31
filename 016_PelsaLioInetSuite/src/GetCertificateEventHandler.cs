/*
 * Declares the handler type for events carrying GetCertificateEventArgs.
 */
namespace PelsaLio.InetSuite
{
	public delegate void GetCertificateEventHandler(object sender, GetCertificateEventArgs e);
}
