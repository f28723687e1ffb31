using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides a data for the <see cref="Nntp.GetGroupInfo"/> event.
	/// </summary>
	public class GroupInfoEventArgs : System.EventArgs
	{
		/// <summary>
		/// ParseGroups passes the same NewsGroupInfo instance for every line. A handler that keeps
		/// the reference will see it overwritten by later lines.
		/// </summary>
		private NewsGroupInfo groupInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupInfoEventArgs"/> class.
		/// </summary>
		/// <param name="groupInfo">Information about a newsgroup</param>
		public GroupInfoEventArgs(NewsGroupInfo groupInfo)
		{
			this.groupInfo = groupInfo;
		}

		/// <summary>
		/// Gets an instance of the <see cref="NewsGroupInfo"/> object which contains
		/// requested information.
		/// </summary>
		public NewsGroupInfo GroupInfo
		{
			get {return groupInfo;}
		}
	}
}
