/*
 * Pairs a command name with an SmtpCommandHandler delegate; Execute casts the connection to
 * SmtpCommandConnection, which throws InvalidCastException for any other connection type, and
 * passes the handler the command name and parameters.
 */
namespace PelsaLio.InetSuite
{
	public class SmtpCommandInfo : TcpCommandInfo
	{
		private SmtpCommandHandler handler;

		public SmtpCommandInfo(string name, SmtpCommandHandler handler)
			: base(name)
		{
			this.handler = handler;
		}

		public override void Execute(CommandConnection connection, TcpCommandParams parameters)
		{
			handler((SmtpCommandConnection) connection, this.Name, parameters);
		}
	}
}
