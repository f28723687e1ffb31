/*
 * Abstract base for a named command: subclasses supply Execute, which receives the connection and
 * parameters, while the base holds the name, an out-of-band flag and the owning server.
 */
namespace PelsaLio.InetSuite {

	public abstract class TcpCommandInfo {

		private string name;
		private bool isOOB;
		/// <summary>
		/// Internal, so only this assembly can assign it; Server reads null until then.
		/// </summary>
		internal TcpCommandServer server;

		public abstract void Execute(CommandConnection connection, TcpCommandParams parameters);

		protected TcpCommandInfo(string name, bool isOOB) {
			this.name = name;
			this.isOOB = isOOB;
		}

		/// <summary>
		/// Same as passing false for isOOB.
		/// </summary>
		protected TcpCommandInfo(string name) {
			this.name = name;
			this.isOOB = false;
		}

		public string Name {
			get {return name;}
			set {name = value;}
		}

		public bool IsOOB {
			get {return isOOB;}
			set {isOOB = value;}
		}

		public TcpCommandServer Server {
			get {return server;}
		}


	}
}
