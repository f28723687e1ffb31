/*
 * Declares the handler delegates for guard events on connections, connect checks, users, login
 * checks and delays, each with its own argument type.
 */
namespace PelsaLio.InetSuite
{
	public delegate void GuardConnectionEventHandler(object sender, GuardConnectionEventArgs e);
	public delegate void GuardCanConnectEventHandler(object sender, GuardCanConnectEventArgs e);
	public delegate void GuardUserEventHandler(object sender, GuardUserEventArgs e);
	public delegate void GuardCanLoginEventHandler(object sender, GuardCanLoginEventArgs e);
	public delegate void GuardGetDelayEventHandler(object sender, GuardGetDelayEventArgs e);
}
