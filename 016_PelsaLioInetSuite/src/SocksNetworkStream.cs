using System;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides the base class for implementing Socks client stream.
	/// </summary>
	public abstract class SocksNetworkStream : NetworkStream
	{
		private NetworkStream baseStream;
		private string targetServer;
		private int targetPort;
		private Stream readBuffer;
		private string userName;
		private string password;
		private SocksConnectionState state;

		/// <summary>
		/// Override to build SOCKS command, depending on connection state.
		/// </summary>
		protected abstract byte[] BuildCommand();

		/// <summary>
		/// Override to parse SOCKS response and set connection state.
		/// </summary>
		/// <param name="command">Received SOCKS command.</param>
		/// <param name="length">Length of command data.</param>
		protected abstract bool ParseResponse(byte[] command, int length);

		/// <summary>
		/// Override to define how many bytes should be read from SOCKS server response.
		/// </summary>
		protected abstract long GetBytesToRead();

		/// <summary>
		/// Releases the resources used by the Stream.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// This stream owns the base stream: disposing it disposes the base stream too.
			if (disposing)
			{
				if (baseStream != null)
				{
					baseStream.Dispose();
					baseStream = null;
				}
				if (readBuffer != null)
				{
					readBuffer.Close();
					readBuffer = null;
				}
			}
		}

		/// <summary>
		/// Method for internal component use only.
		/// Renders string IP to array of bytes.
		/// </summary>
		/// <param name="value">String value representation of IP address.</param>
		/// <param name="destination">Destination array of bytes.</param>
		/// <param name="index">Position in array.</param>
		protected void ByteArrayWriteIP(string value, byte[] destination, ref int index)
		{
			// Each dot-separated part becomes one byte. Non-numeric parts become 0, and the cast
			// keeps only the low 8 bits (256 becomes 0). Null writes nothing and leaves index
			// unchanged.
			if (value == null)
			{
				return;
			}
			foreach (string word in StringUtils.ExtractWords(value, new char[]
			{
				'.'
			}))
			{
				destination[index] = (byte)StringUtils.StrToIntDef(word, 0);
				index++;
			}
		}

		/// <summary>
		/// Method for internal component use only.
		/// Renders string value to array of bytes as null-ended string.
		/// </summary>
		/// <param name="value">String value.</param>
		/// <param name="destination">Destination array of bytes.</param>
		/// <param name="index">Position in array.</param>
		protected void ByteArrayWriteString(string value, byte[] destination, ref int index)
		{
			// The zero terminator is always written, so null yields a single zero byte.
			// Convert.ToByte throws OverflowException for characters above 255.
			if (value != null)
			{
				foreach (char ch in value)
				{
					destination[index] = Convert.ToByte(ch);
					index++;
				}
			}
			destination[index] = 0;
			index++;
		}

		/// <summary>
		/// Method for internal component use only.
		/// Renders string value to array of bytes as null-ended string.
		/// </summary>
		/// <param name="value">String value.</param>
		/// <param name="destination">Destination array of bytes.</param>
		/// <param name="index">Position in array.</param>
		protected void ByteArrayWriteStringVar(string value, byte[] destination, ref int index)
		{
			// One length byte, then the characters, with no terminator. Lengths over 255 wrap in
			// the cast.
			destination[index] = (byte)(value != null ? value.Length : 0);
			index++;
			if (value != null)
			{
				foreach (char ch in value)
				{
					destination[index] = Convert.ToByte(ch);
					index++;
				}
			}
		}

		/// <summary>
		/// Creates an array with a certain length.
		/// </summary>
		/// <param name="source">Data, which new array will be filled with.</param>
		/// <param name="length">Length of the new array.</param>
		/// <returns>Returns new array with first "length" elements of the given array.</returns>
		protected byte[] NormalizeArray(byte[] source, int length)
		{
			// length must not exceed source.Length, or Array.Copy throws.
			byte[] ret = new byte[length];
			Array.Copy(source, ret, length);
			return ret;
		}

		/// <summary>
		/// Creates a new instance of the SocksNetworkStream class.
		/// </summary>
		protected SocksNetworkStream(NetworkStream baseStream)
			: base()
		{
			// Starts in Hello with an empty buffer and Write as the next action, so the client
			// sends the first handshake message.
			this.readBuffer = new MemoryStream();
			this.baseStream = baseStream;
			this.state = SocksConnectionState.Hello;
			this.readBuffer.SetLength(0);
			SetNextAction(NetworkStreamAction.Write);
		}

		/// <summary>
		/// Gets/sets connection state.
		/// </summary>
		protected SocksConnectionState State
		{
			get { return state; }
			set { state = value; }
		}

		/// <summary>
		/// Sets connection for current stream.
		/// </summary>
		public override void SetConnection(Connection connection)
		{
			base.SetConnection(connection);
			BaseStream.SetConnection(connection);
		}

		/// <summary>
		/// Copies itself to destination stream.
		/// </summary>
		public override void CopyTo(NetworkStream destination)
		{
			// Only target and credentials are copied; the destination keeps its own state and
			// buffer.
			base.CopyTo(destination);
			if (destination is SocksNetworkStream)
			{
				SocksNetworkStream clone = (SocksNetworkStream)destination;
				clone.targetServer = this.targetServer;
				clone.targetPort = this.targetPort;
				clone.userName = this.userName;
				clone.password = this.password;
			}
		}

		/// <summary>
		/// When read/write action is completed override this to notify underlying
		/// streams about completion.
		/// </summary>
		public override void StreamReady()
		{
			// The base stream's session opens only once the handshake is done.
			if (State == SocksConnectionState.Data)
			{
				BaseStream.OpenClientSession();
				BaseStream.StreamReady();
			}
		}

		/// <summary>
		/// Reads data from data stream.
		/// </summary>
		public override bool Read(Stream data)
		{
			// After the handshake all traffic passes straight to the base stream.
			if (State == SocksConnectionState.Data)
			{
				return BaseStream.Read(data);
			}

			// Remaining bytes of the fixed-size reply. The reply may arrive in pieces, so it
			// accumulates in readBuffer across calls; for SOCKS4 (8 bytes) with 3 received, 5
			// remain.
			long bytesAvailable = GetBytesToRead() - readBuffer.Length;
			BytesProceed = 0;
			Connection.BytesToProceed = (int)bytesAvailable;
			// New bytes are appended after any partial reply already held.
			readBuffer.Seek(0, SeekOrigin.End);
			bool ret;
			try
			{
				ret = base.Read(readBuffer);
				HasReadData = ret;
			}
			finally
			{
				// Reset in finally so the limit does not outlive this read even if it throws.
				Connection.BytesToProceed = -1;
			}

			byte[] buffer = new byte[readBuffer.Length];
			readBuffer.Position = 0;
			bytesAvailable = readBuffer.Read(buffer, 0, buffer.Length);
			// True means the reply was consumed, so the buffer is cleared for the next message.
			// False keeps the partial reply for the next read.
			if (ParseResponse(buffer, (int)bytesAvailable))
			{
				readBuffer.SetLength(0);
			}
			return ret;
		}

		/// <summary>
		/// Writes data into data stream.
		/// </summary>
		public override bool Write(Stream data)
		{
			if (State == SocksConnectionState.Data)
			{
				return BaseStream.Write(data);
			}

			Stream commandBuilder = new MemoryStream();
			try
			{
				byte[] command = BuildCommand();
				commandBuilder.Write(command, 0, command.Length);
				commandBuilder.Position = 0;
				BytesProceed = 0;
				bool wouldBlock = base.Write(commandBuilder);
				// After sending a command, the next step is reading the proxy's reply.
				SetNextAction(NetworkStreamAction.Read);
				return wouldBlock;
			}
			finally
			{
				if (commandBuilder != null) ((IDisposable)commandBuilder).Dispose();
			}
		}

		/// <summary>
		/// Called once before any data operation.
		/// </summary>
		public override void OpenClientSession()
		{
			BaseStream.OpenClientSession();
			// Resetting to Hello makes a reused stream repeat the handshake.
			state = SocksConnectionState.Hello;
			readBuffer.SetLength(0);
			SetNextAction(NetworkStreamAction.Write);
		}

		/// <summary>
		/// Gets base stream.
		/// </summary>
		public NetworkStream BaseStream
		{
			get { return this.baseStream; }
		}

		/// <summary>
		/// Gets/sets target server.
		/// </summary>
		public string TargetServer
		{
			get { return targetServer; }
			set { targetServer = value; }
		}

		/// <summary>
		/// Gets/sets target port.
		/// </summary>
		public int TargetPort
		{
			get { return targetPort; }
			set { targetPort = value; }
		}

		/// <summary>
		/// Gets/sets user name, used personally for this connection.
		/// </summary>
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}

		/// <summary>
		/// Gets/sets user password, used personally for this connection.
		/// </summary>
		public string Password
		{
			get { return password; }
			set { password = value; }
		}
	}
}
