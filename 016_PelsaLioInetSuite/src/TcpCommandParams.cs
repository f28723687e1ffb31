using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents an IMAP4 command.
	/// </summary>
	public class TcpCommandParams
	{
		private string command;
		private string parameters;
		private string rawCommand;
		private DataStringCollection rawData;

		/// <summary>
		/// Initializes a new instance of the <see cref="TcpCommandParams"/> class with the required parameters.
		/// </summary>
		/// <param name="command">The command name to execute.</param>
		/// <param name="parameters">Parameters that must be supplied to the command.</param>
		public TcpCommandParams(string command, string parameters)
		{
			this.command = command;
			this.parameters = parameters;
			this.rawCommand = string.Empty;
			// RawData stays null until FromRawMultiLine supplies it.
			this.rawData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TcpCommandParams"/> class.
		/// </summary>
		public TcpCommandParams()
		{
			this.command = string.Empty;
			this.parameters = string.Empty;
			this.rawCommand = string.Empty;
			this.rawData = null;
		}

		/// <summary>
		/// Splits the command to the command name and parameters.
		/// </summary>
		/// <param name="rawCommand">The command to be split.</param>
		public virtual void FromRawCommand(string rawCommand)
		{
			this.rawCommand = rawCommand;
			// Clears any data left from an earlier multi-line parse on this instance.
			this.rawData = null;

			// Splits at the first space only: "login a b" gives the command "LOGIN" and the
			// parameters "a b".
			int n = rawCommand.IndexOf(' ');
			if (n > -1)
			{
				// Invariant-culture uppercasing keeps command names independent of the server's
				// culture, for example Turkish casing of 'i'.
				command = rawCommand.Substring(0, n).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
				parameters = rawCommand.Substring(n + 1);
			}
			else
			{
				// Without a space, the whole line is the command and the parameters are empty.
				command = rawCommand.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
				parameters = string.Empty;
			}
		}

		/// <summary>
		/// Splits the data to the command and parameters.
		/// </summary>
		/// <param name="context">The context to be split.</param>
		/// <param name="charSet">The character set to be used.</param>
		public virtual void FromRawLine(ProcessLineContext context, string charSet)
		{
			command = context.Command.Name;
			// The command name comes from the context. Only the line text becomes the parameters,
			// decoded with charSet.
			parameters = Translator.GetString(context.Line, charSet);
			rawCommand = string.Empty;
			rawData = null;
		}

		/// <summary>
		/// Splits the data to the command and parameters.
		/// </summary>
		/// <param name="context">The context to be split.</param>
		/// <param name="charSet">The character set to be used.</param>
		public virtual void FromRawMultiLine(ProcessMultiLineContext context, string charSet)
		{
			// Sets the charset on the context's own data collection, which RawData then
			// references.
			context.Data.CharSet = charSet;
			command = context.Command.Name;
			parameters = string.Empty;
			rawCommand = string.Empty;
			rawData = context.Data;
		}


		/// <summary>
		/// Gets or sets the name of the command to execute.
		/// </summary>
		public string Command 
		{
			get { return command; }
			set { command = value; }
		}

		/// <summary>
		/// Gets or sets the parameters that must be supplied to the command.
		/// </summary>
		/// <value>A string that represents command parameters.</value>
		public string Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		/// <summary>
		/// Gets or sets the raw command line received from the client.
		/// </summary>
		public string RawCommand
		{
			get { return rawCommand; }
			set { rawCommand = value; }
		}

		/// <summary>
		/// Gets or sets the data that are received from the client.
		/// </summary>
		public DataStringCollection RawData
		{
			get { return rawData; }
			set { rawData = value; }
		}
	}
}
