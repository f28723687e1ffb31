namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Handles the <see cref="Ftp.DirectoryListing"/> event.
	/// </summary>
	public delegate void DirectoryListingEventHandler(object sender, DirectoryListingEventArgs e);
}
