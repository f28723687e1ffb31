using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// How a server secures its sessions.
	/// </summary>
	public enum ServerTlsMode
	{
		None,
		Implicit,
		Explicit
	}

	public delegate void ServerErrorEventHandler(object sender, ServerErrorEventArgs e);

	/// <summary>
	/// An error a server met while serving a connection.
	/// </summary>
	public class ServerErrorEventArgs : ConnectionEventArgs
	{
		private Exception error;

		public ServerErrorEventArgs(UserConnection connection, Exception error) : base(connection)
		{
			this.error = error;
		}

		public Exception Error
		{
			get { return error; }
		}
	}

	/// <summary>
	/// The data a client sent.
	/// </summary>
	public class ConnectionDataEventArgs : ConnectionEventArgs
	{
		private System.IO.Stream data;

		public ConnectionDataEventArgs(UserConnection connection, System.IO.Stream data) : base(connection)
		{
			this.data = data;
		}

		public System.IO.Stream Data
		{
			get { return data; }
		}
	}

	public delegate void ConnectionDataEventHandler(object sender, ConnectionDataEventArgs e);

	[Serializable]
	public class TcpServerError : SocketError
	{
		public TcpServerError(string message, int errorCode) : base(message, errorCode)
		{
		}

		public TcpServerError(string message, int errorCode, Exception exception) : base(message, errorCode, exception)
		{
		}
	}

	/// <summary>
	/// A command a server refuses; the server answers it with its protocol's error reply and
	/// closes the connection when <see cref="NeedClose"/> is set.
	/// </summary>
	[Serializable]
	public class TcpCommandServerError : TcpServerError
	{
		private bool needClose;

		public TcpCommandServerError(string message, int errorCode) : this(string.Empty, message, errorCode)
		{
		}

		public TcpCommandServerError(string command, string message, int errorCode) : this(command, message, errorCode, false)
		{
		}

		public TcpCommandServerError(string command, string message, int errorCode, bool needClose) : base(message, errorCode)
		{
			this.needClose = needClose;
		}

		public TcpCommandServerError(string command, string message, int errorCode, Exception exception) : this(command, message, errorCode, exception, false)
		{
		}

		public TcpCommandServerError(string command, string message, int errorCode, Exception exception, bool needClose) : base(message, errorCode, exception)
		{
			this.needClose = needClose;
		}

		public bool NeedClose
		{
			get { return needClose; }
		}
	}

	/// <summary>
	/// A command waiting for one more line from the client (a SASL answer).
	/// </summary>
	public class ProcessLineContext
	{
		private TcpCommandInfo command;
		private byte[] line;

		public ProcessLineContext(TcpCommandInfo command)
		{
			this.command = command;
			this.line = new byte[0];
		}

		public TcpCommandInfo Command
		{
			get { return command; }
		}

		public byte[] Line
		{
			get { return line; }
			set { line = value; }
		}
	}

	/// <summary>
	/// A command collecting data lines up to a "." line (DATA, POST, APPEND).
	/// </summary>
	public class ProcessMultiLineContext
	{
		private TcpCommandInfo command;
		private DataStringCollection data;

		public ProcessMultiLineContext(TcpCommandInfo command)
		{
			this.command = command;
			this.data = new DataStringCollection();
		}

		public TcpCommandInfo Command
		{
			get { return command; }
		}

		public DataStringCollection Data
		{
			get { return data; }
		}
	}
}
