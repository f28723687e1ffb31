namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents a POP3 command.
	/// </summary>
	public class Pop3CommandInfo : TcpCommandInfo
	{
		private Pop3CommandHandler handler;

		/// <summary>
		/// Initializes a new instance of the Pop3CommandInfo class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="handler">The command handler.</param>
		public Pop3CommandInfo(string name, Pop3CommandHandler handler) : base(name)
		{
			this.handler = handler;
		}

		/// <summary>
		/// Executes the POP3 command using its handler.
		/// </summary>
		/// <param name="connection">The POP3 session.</param>
		/// <param name="parameters">The command parameters.</param>
		public override void Execute(CommandConnection connection, TcpCommandParams parameters)
		{
			// The cast throws InvalidCastException for any other connection type. Passing Name
			// lets one handler serve several commands.
			this.handler((Pop3CommandConnection)connection, this.Name, parameters);
		}
	}
}
