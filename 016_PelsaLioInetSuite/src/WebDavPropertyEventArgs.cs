using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One WebDAV property of a resource.
	/// </summary>
	public class WebDavPropertyEventArgs : EventArgs
	{
	}
}
