using System;

namespace PelsaLio.InetSuite
{
	public delegate void TcpListEventHandler(object sender, TcpListEventArgs e);

	/// <summary>
	/// Carries the reply lines a server sent.
	/// </summary>
	public class TcpListEventArgs : EventArgs
	{
		StringCollectionEx list;

		//Constructors
		public TcpListEventArgs(StringCollectionEx list)
		{
			this.list = list;
		}

		public StringCollectionEx List
		{
			get { return list; }
		}
	}
}
