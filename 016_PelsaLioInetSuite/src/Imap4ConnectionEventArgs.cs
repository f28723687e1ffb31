using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains data about IMAP4 connection event.
	/// </summary>
	public class Imap4ConnectionEventArgs : EventArgs
	{
		/// <summary>
		/// Fixed at construction and exposed read-only, so every derived event argument carries the
		/// same connection.
		/// </summary>
		private Imap4CommandConnection connection;

		/// <summary>
		/// Initializes a new instance of the <see cref="Imap4ConnectionEventArgs"/> class.
		/// </summary>
		/// <param name="connection">A connection instance.</param>
		public Imap4ConnectionEventArgs(Imap4CommandConnection connection)
		{
			this.connection = connection;
		}

		/// <summary>
		/// Gets the connection instance.
		/// </summary>
		public Imap4CommandConnection Connection
		{
			get { return connection; }
		}
	}
}
