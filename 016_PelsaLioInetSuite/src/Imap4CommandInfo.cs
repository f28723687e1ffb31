namespace PelsaLio.InetSuite {


	/// <summary>
	/// A class that stores information about supported commands.
	/// </summary>
	/// <remarks>
	/// This class is used by the Imap4CommandManager class to handle incoming commands from
	/// a remote host. Each Imap4CommandInfo object contains the command tag, the command
	/// name and the Imap4CommandHandler delegation.
	/// </remarks>
	public class Imap4CommandInfo : TcpCommandInfo {

		/// <summary>
		/// The handler is set only by the constructors, so each info object keeps the handler it
		/// was built with.
		/// </summary>
		private Imap4CommandHandler handler;
		private string tag;

		/// <overloads>
		/// Initializes an instance of the Imap4CommandInfo object.
		/// </overloads>
		///
		/// <summary>
		/// Initializes an instance of the Imap4CommandInfo object.
		/// </summary>
		/// <param name="name">A command name.
		/// <para>The command name is used by the Imap4CommandManager to find an appropriate
		/// handler, which can handle this command. The command name is not case-sensitive.</para></param>
		/// <param name="handler">An Imap4CommandHandler delegation to handle the command.
		/// <para>The delegation is executed by the Imap4CommandManager class when the
		/// command is received from the remote host. The delegation should send a response back
		/// to the remote host and should not do complex and long computing. (In this case,
		/// the delegation should create a new thread and then immediately exit).</para>
		/// </param>
		///
		/// <remarks>
		/// Call this constructor to create a basic Imap4CommandInfo with an empty tag.
		/// </remarks>
		public Imap4CommandInfo(string name, Imap4CommandHandler handler)
			: base(name) {
			// This overload always starts with an empty tag rather than null.
			tag = string.Empty;
			this.handler = handler;
		}

		/// <overloads>
		/// Initializes an instance of the Imap4CommandInfo object.
		/// </overloads>
		///
		/// <summary>
		/// Initializes an instance of the Imap4CommandInfo object.
		/// </summary>
		/// <param name="tag">A tag name.
		/// <para>If the value is empty string, the protocol defines the tag.</para></param>
		/// <param name="name">A command name.
		/// <para>The command name is used by the Imap4CommandManager to find an appropriate
		/// handler, which can handle this command. The command name is not case-sensitive.</para></param>
		/// <param name="handler">An Imap4CommandHandler delegation to handle the command.
		/// <para>The delegation is executed by the Imap4CommandManager class when the
		/// command is received from the remote host. The delegation should send a response back
		/// to the remote host and should not do complex and long computing. (In this case,
		/// the delegation should create a new thread and then immediately exit).</para>
		/// </param>
		///
		/// <remarks>
		/// Call this constructor to create an Imap4CommandInfo with the specified tag.
		/// </remarks>
		public Imap4CommandInfo(string tag, string name, Imap4CommandHandler handler)
			: base(name) {
			// The tag is stored exactly as given, null included.
			this.tag = tag;
			this.handler = handler;
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="connection">A connection object which contains references to both Command Manager and a Protocol object.</param>
		/// <param name="parameters">Parameters of the command.</param>
		/// <remarks>
		/// This method is called to handle the incoming command. It executes the assigned handler.
		/// </remarks>
		public override void Execute(CommandConnection connection, TcpCommandParams parameters) {
			// These casts throw InvalidCastException unless the manager passes an
			// Imap4CommandConnection and an Imap4CommandParams. A null handler throws
			// NullReferenceException here, since neither constructor checks it.
			handler((Imap4CommandConnection)connection, (Imap4CommandParams)parameters);
		}

		/// <summary>
		/// Tag can be changed after construction. Imap4CommandParams copies this value when a line
		/// or multi-line block is parsed for the command.
		/// </summary>
		public string Tag {
			get {
				return tag;
			}
			set {
				tag = value;
			}
		}

	}

}
