using System;
using System.IO;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A client connection of a <see cref="TcpCommandServer"/>: it gathers received bytes into
	/// lines and writes reply lines.
	/// </summary>
	public class CommandConnection : UserConnection
	{
		private MemoryStream lineBuffer;
		private string charSet;
		internal ProcessLineContext lineContext;
		internal ProcessMultiLineContext multiLineContext;
		internal TcpCommandParams literalParams;
		internal long literalRemaining;

		internal void AddData(byte[] data, int count)
		{
			lineBuffer.Seek(0, SeekOrigin.End);
			lineBuffer.Write(data, 0, count);
		}

		/// <summary>
		/// Takes the next complete line (without its line break) out of the received bytes.
		/// </summary>
		internal byte[] ExtractLine()
		{
			byte[] data = lineBuffer.ToArray();
			int pos = Array.IndexOf(data, (byte) '\n');
			if (pos < 0) return null;
			int len = (pos > 0 && data[pos - 1] == '\r') ? pos - 1 : pos;
			byte[] line = new byte[len];
			Array.Copy(data, line, len);
			lineBuffer.SetLength(0);
			lineBuffer.Write(data, pos + 1, data.Length - pos - 1);
			return line;
		}

		public CommandConnection() : base()
		{
			lineBuffer = new MemoryStream();
			charSet = string.Empty;
		}

		/// <summary>
		/// Sends text as it is.
		/// </summary>
		public void WriteString(string text)
		{
			byte[] bytes = Translator.GetEncoding(charSet).GetBytes(text);
			WriteData(new MemoryStream(bytes));
		}

		/// <summary>
		/// Sends one reply line.
		/// </summary>
		public void WriteLine(string line)
		{
			WriteString(line + "\r\n");
		}

		/// <summary>
		/// Sends one reply line, then closes the connection once it is written.
		/// </summary>
		public void WriteLineAndClose(string line)
		{
			byte[] bytes = Translator.GetEncoding(charSet).GetBytes(line + "\r\n");
			WriteDataAndClose(new MemoryStream(bytes));
		}

		/// <summary>
		/// Starts collecting data lines up to "." for command.
		/// </summary>
		public void BeginMultiLine(TcpCommandInfo command)
		{
			multiLineContext = new ProcessMultiLineContext(command);
		}

		/// <summary>
		/// Hands the next line to command instead of parsing it as a command.
		/// </summary>
		public void BeginLine(TcpCommandInfo command)
		{
			lineContext = new ProcessLineContext(command);
		}

		/// <summary>
		/// Collects the next size bytes (a literal, as IMAP sends them) as data lines, then runs
		/// command with them in RawData.
		/// </summary>
		public void BeginLiteral(TcpCommandInfo command, TcpCommandParams parameters, long size)
		{
			multiLineContext = new ProcessMultiLineContext(command);
			literalParams = parameters;
			literalRemaining = size;
		}

		/// <summary>
		/// The character set of command and reply lines; empty means ASCII.
		/// </summary>
		public string CharSet
		{
			get { return charSet; }
			set { charSet = value; }
		}
	}
}
