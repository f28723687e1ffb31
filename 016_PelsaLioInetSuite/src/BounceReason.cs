using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Why a message bounced, as the bounce text tells.
	/// </summary>
	public enum BounceReason
	{
		None,
		TemporaryFailed,
		Blocked,
		Failed,
		Unknown
	}

	/// <summary>
	/// Which bounced messages <see cref="BounceChecker"/> deletes from the mailbox.
	/// </summary>
	[Flags]
	public enum BounceDeleteFlags
	{
		None = 0,
		TemporaryFailed = 1,
		Blocked = 2,
		Failed = 4,
		Unknown = 8,
		All = TemporaryFailed | Blocked | Failed | Unknown
	}
}
