using System;

namespace PelsaLio.InetSuite
{
	public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs e);

	/// <summary>
	/// Names the client connection a server event is about.
	/// </summary>
	public class ConnectionEventArgs : EventArgs
	{
		private UserConnection connection;

		public ConnectionEventArgs(UserConnection connection)
		{
			this.connection = connection;
		}

		public UserConnection Connection
		{
			get { return connection; }
		}
	}
}
