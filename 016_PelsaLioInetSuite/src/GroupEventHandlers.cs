/*
 * Declares the handler types for group info and group overview events.
 */
namespace PelsaLio.InetSuite
{
	public delegate void GroupInfoEventHandler(object sender, GroupInfoEventArgs e);
	public delegate void GroupOverviewEventHandler(object sender, GroupOverviewEventArgs e);
}
