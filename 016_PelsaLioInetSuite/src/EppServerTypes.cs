/*
 * Holds the per-connection state and event types of an EPP server. EppCommandConnection collects
 * received bytes, cuts out one length-prefixed frame at a time and puts its UTF-8 XML in Request.
 * It also hands out server transaction ids from a counter shared by all connections. The event
 * arguments carry the connection plus, by kind, the login credentials with a writable outcome, the
 * command XML node with a Handled flag, or the response lines.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using PelsaLio.InetSuite.Protocols;

namespace PelsaLio.InetSuite
{
	public delegate void EppAuthenticateEventHandler(object sender, EppAuthenticateEventArgs e);
	public delegate void EppConnectionEventHandler(object sender, EppConnectionEventArgs e);
	public delegate void EppCommandEventHandler(object sender, EppCommandEventArgs e);
	public delegate void EppResponseEventHandler(object sender, EppResponseEventArgs e);

	/// <summary>
	/// The lines of an EPP XML document, sent in UTF-8.
	/// </summary>
	[Serializable]
	public class DataXmlCollection : DataStringCollection
	{
		public DataXmlCollection() : base("utf-8")
		{
		}
	}

	/// <summary>
	/// A client connection of an <see cref="EppServer"/>: it joins received bytes into EPP frames.
	/// </summary>
	public class EppCommandConnection : UserConnection
	{
		/// <summary>
		/// Static, so one sequence runs across every connection and no two responses get the same
		/// id.
		/// </summary>
		private static int transactionCounter;

		/// <summary>
		/// Bytes received but not yet taken as a frame: a partial frame, or the start of the next
		/// one.
		/// </summary>
		private MemoryStream received;
		/// <summary>
		/// Reused for every frame, so it holds only the XML of the last complete frame.
		/// </summary>
		private StringBuilder request;
		/// <summary>
		/// These three are internal so server code in this assembly can set them; outside it, the
		/// read-only properties below expose them.
		/// </summary>
		internal string userName;
		internal bool isAuthorized;
		internal string clientTransactionId;

		public EppCommandConnection() : base()
		{
			received = new MemoryStream();
			request = new StringBuilder();
			userName = string.Empty;
			clientTransactionId = string.Empty;
		}

		/// <summary>
		/// Adds received bytes; true when a whole frame is in, whose XML is then in <see cref="Request"/>.
		/// </summary>
		public bool AddRequest(Stream data)
		{
			// Moves to the end so new data is appended after bytes left over from an earlier call
			// instead of overwriting them.
			received.Seek(0, SeekOrigin.End);
			StreamUtils.Copy(data, received, 0);
			byte[] buffer = received.ToArray();
			if (buffer.Length < 4) return false;
			// The first four bytes give the frame length, and that length counts those four bytes
			// too: a value of 100 means 96 bytes of XML.
			int length = EppUtils.ReadInt32(buffer, 0);
			// A length under 4 cannot even cover its own header; the error passes true as
			// needClose.
			if (length < 4)
			{
				throw new EppServerError("frame", "Invalid frame length", 2001, true);
			}
			// Partial frame: the bytes stay buffered until a later call brings the rest.
			if (buffer.Length < length) return false;

			// Example: with length 100 and 130 bytes buffered, bytes 4 to 99 become the request
			// and the last 30 are kept as the start of the next frame; only one frame is taken per
			// call.
			request.Length = 0;
			request.Append(Encoding.UTF8.GetString(buffer, 4, length - 4));
			received.SetLength(0);
			received.Write(buffer, length, buffer.Length - length);
			return true;
		}

		/// <summary>
		/// The server transaction id element for the next response.
		/// </summary>
		public string GetNextTransactionId()
		{
			// Interlocked keeps ids distinct when connections respond at the same time; the first
			// id issued is 1.
			int id = System.Threading.Interlocked.Increment(ref transactionCounter);
			return string.Format("<svTRID>{0}-{1}</svTRID>", EppServer.ServerTransactionPrefix, id);
		}

		public StringBuilder Request
		{
			get { return request; }
		}

		public string UserName
		{
			get { return userName; }
		}

		public bool IsAuthorized
		{
			get { return isAuthorized; }
		}

		public string ClientTransactionId
		{
			get { return clientTransactionId; }
		}
	}

	/// <summary>
	/// A refused EPP command; the code is the EPP result code.
	/// </summary>
	[Serializable]
	public class EppServerError : TcpCommandServerError
	{
		public EppServerError(string command, string message, int errorCode) : base(command, message, errorCode)
		{
		}

		public EppServerError(string command, string message, int errorCode, bool needClose) : base(command, message, errorCode, needClose)
		{
		}
	}

	public class EppConnectionEventArgs : EventArgs
	{
		private EppCommandConnection connection;

		public EppConnectionEventArgs(EppCommandConnection connection)
		{
			this.connection = connection;
		}

		public EppCommandConnection Connection
		{
			get { return connection; }
		}
	}

	public class EppAuthenticateEventArgs : EppConnectionEventArgs
	{
		private UserAccountItem account;
		private string userName;
		private string password;
		private bool isAuthorized;
		private bool handled;

		public EppAuthenticateEventArgs(EppCommandConnection connection, UserAccountItem account, string userName, string password, bool isAuthorized) : base(connection)
		{
			this.account = account;
			this.userName = userName;
			this.password = password;
			this.isAuthorized = isAuthorized;
		}

		/// <summary>
		/// Account, IsAuthorized and Handled have setters so a handler can write back its own
		/// result; UserName and Password are read-only.
		/// </summary>
		public UserAccountItem Account { get { return account; } set { account = value; } }
		public string UserName { get { return userName; } }
		public string Password { get { return password; } }
		public bool IsAuthorized { get { return isAuthorized; } set { isAuthorized = value; } }
		public bool Handled { get { return handled; } set { handled = value; } }
	}

	/// <summary>
	/// A command element; a handler that answers it itself sets <see cref="Handled"/>.
	/// </summary>
	public class EppCommandEventArgs : EppConnectionEventArgs
	{
		private XmlNode command;
		private bool handled;

		public EppCommandEventArgs(EppCommandConnection connection, XmlNode command) : base(connection)
		{
			this.command = command;
		}

		public XmlNode Command { get { return command; } }
		public bool Handled { get { return handled; } set { handled = value; } }
	}

	public class EppResponseEventArgs : EppConnectionEventArgs
	{
		private DataXmlCollection response;

		public EppResponseEventArgs(EppCommandConnection connection, DataXmlCollection response) : base(connection)
		{
			this.response = response;
		}

		public DataXmlCollection Response { get { return response; } }
	}
}
