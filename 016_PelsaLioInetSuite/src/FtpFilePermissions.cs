using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The permissions of one user class; the values add up to the octal digit SITE CHMOD takes.
	/// </summary>
	[Flags]
	public enum FtpFilePermissions
	{
		None = 0,
		Execute = 1,
		Write = 2,
		Read = 4
	}
}
