using System;
using System.Security.Cryptography.X509Certificates;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides information about a specific NNTP command.
	/// </summary>
	public class NntpCommandInfo : TcpCommandInfo
	{
		private NntpCommandHandler handler;

		/// <summary>
		/// Initializes a new instance of the NntpCommandInfo class.
		/// </summary>
		/// <param name="name">Just like "HELO"</param>
		/// <param name="handler">A NntpCommandHandler delegate that handles the command</param>
		public NntpCommandInfo(String name, NntpCommandHandler handler)
			: base(name)
		{
			// A null handler is accepted here and fails only when Execute runs.
			this.handler = handler;
		}

		/// <summary>
		/// Handles the command.
		/// </summary>
		public override void Execute(CommandConnection connection, TcpCommandParams parameters)
		{
			// The cast throws InvalidCastException unless the connection is an
			// NntpCommandConnection.
			this.handler((NntpCommandConnection)connection, Name, parameters);
		}
	}
}
