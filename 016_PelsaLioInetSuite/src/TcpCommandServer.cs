using System;
using System.Collections;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A line-based command server: each received line is split into a command name and its
	/// parameters and handed to the command registered under that name. A command refused with
	/// <see cref="TcpCommandServerError"/> is answered with the protocol's error reply.
	/// </summary>
	public abstract class TcpCommandServer : TcpServer
	{
		private Hashtable commands;

		/// <summary>
		/// Registers the protocol's commands with <see cref="AddCommand"/>.
		/// </summary>
		protected abstract void RegisterCommands();

		/// <summary>
		/// Sends the greeting to a new client.
		/// </summary>
		protected abstract void DoAcceptConnection(CommandConnection connection);

		/// <summary>
		/// Answers a refused command. The message carries the reply code; one without it gets the
		/// error code in front. Servers whose replies carry no code override this.
		/// </summary>
		protected virtual void SendErrorResponse(CommandConnection connection, TcpCommandServerError error)
		{
			string text = error.Message;
			if (text.Length < 3 || !char.IsDigit(text[0])) text = error.ErrorCode + " " + text;
			if (error.NeedClose)
			{
				connection.WriteLineAndClose(text);
			}
			else
			{
				connection.WriteLine(text);
			}
		}

		/// <summary>
		/// Answers a command no one registered.
		/// </summary>
		protected virtual void DoUnknownCommand(CommandConnection connection, TcpCommandParams parameters)
		{
			throw new TcpCommandServerError(parameters.Command, "Unknown command", 500);
		}

		protected void AddCommand(TcpCommandInfo command)
		{
			command.server = this;
			commands[command.Name.ToUpper(System.Globalization.CultureInfo.InvariantCulture)] = command;
		}

		public TcpCommandInfo FindCommand(string name)
		{
			return (TcpCommandInfo) commands[name.ToUpper(System.Globalization.CultureInfo.InvariantCulture)];
		}

		/// <summary>
		/// The parameter object a command line is parsed into.
		/// </summary>
		protected virtual TcpCommandParams CreateCommandParams()
		{
			return new TcpCommandParams();
		}

		private void ProcessLine(CommandConnection connection, byte[] line)
		{
			TcpCommandParams parameters = CreateCommandParams();
			TcpCommandInfo command = null;
			try
			{
				if (connection.literalParams != null)
				{
					ProcessMultiLineContext context = connection.multiLineContext;
					context.Data.Add(Translator.GetString(line, connection.CharSet));
					connection.literalRemaining -= line.Length + 2;
					if (connection.literalRemaining <= 0)
					{
						parameters = connection.literalParams;
						connection.literalParams = null;
						connection.multiLineContext = null;
						parameters.RawData = context.Data;
						context.Command.Execute(connection, parameters);
					}
				}
				else if (connection.lineContext != null)
				{
					ProcessLineContext context = connection.lineContext;
					context.Line = line;
					connection.lineContext = null;
					command = context.Command;
					parameters.FromRawLine(context, connection.CharSet);
					command.Execute(connection, parameters);
				}
				else if (connection.multiLineContext != null)
				{
					string text = Translator.GetString(line, connection.CharSet);
					if (text == ".")
					{
						ProcessMultiLineContext context = connection.multiLineContext;
						connection.multiLineContext = null;
						command = context.Command;
						parameters.FromRawMultiLine(context, connection.CharSet);
						command.Execute(connection, parameters);
					}
					else
					{
						connection.multiLineContext.Data.Add(text.StartsWith("..") ? text.Substring(1) : text);
					}
				}
				else
				{
					parameters.FromRawCommand(Translator.GetString(line, connection.CharSet));
					if (parameters.Command.Length == 0) return;
					command = FindCommand(parameters.Command);
					if (command == null)
					{
						DoUnknownCommand(connection, parameters);
					}
					else
					{
						command.Execute(connection, parameters);
					}
				}
			}
			catch (TcpCommandServerError e)
			{
				SendErrorResponse(connection, e);
			}
		}

		protected internal override void OnConnectionRead(ConnectionDataEventArgs e)
		{
			base.OnConnectionRead(e);
			CommandConnection commandConnection = (CommandConnection) e.Connection;
			MemoryStream data = new MemoryStream();
			StreamUtils.Copy(e.Data, data, 0);
			commandConnection.AddData(data.ToArray(), (int) data.Length);
			byte[] line;
			while (!commandConnection.closing && (line = commandConnection.ExtractLine()) != null)
			{
				ProcessLine(commandConnection, line);
			}
		}

		protected internal override void OnConnectionAccepted(ConnectionEventArgs e)
		{
			base.OnConnectionAccepted(e);
			DoAcceptConnection((CommandConnection) e.Connection);
		}

		protected internal override void OnConnectionWrite(ConnectionEventArgs e)
		{
			base.OnConnectionWrite(e);
		}

		protected TcpCommandServer() : base()
		{
			commands = new Hashtable();
			RegisterCommands();
		}
	}
}
