namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Implements Socks4 client stream.
	/// </summary>
	public class Socks4NetworkStream : SocksNetworkStream
	{
		/// <summary>
		/// Maps the SOCKS4 reply codes 0x5a to 0x5d. Any other code gives the unknown-error text.
		/// </summary>
		private string GetSocksErrorMessage(int errorCode)
		{
			switch (errorCode)
			{
				case 0x5a:
					return SocksFirewallError.Socks4RequestOk;
				case 0x5b:
					return SocksFirewallError.Socks4RequestFail;
				case 0x5c:
					return SocksFirewallError.Socks4IdentdConnectFail;
				case 0x5d:
					return SocksFirewallError.Socks4IdentdDiffer;
				default:
					return SocksFirewallError.SocksUnknown;
			}
		}

		/// <summary>
		/// Override to build SOCKS command, depending on connection state.
		/// </summary>
		protected override byte[] BuildCommand()
		{
			// Request layout: version 4, command, 2-byte port, 4-byte address, null-terminated
			// user id, then the host name when the target is not an IP. Input longer than the
			// 1024-byte buffer throws IndexOutOfRangeException.
			byte[] commandValue = new byte[1024];
			int index = 0;

			commandValue[index] = 0x04;
			index++;

			commandValue[index] = 0x01; // CONNECT source host to destination host
			index++;

			Utils.ByteArrayWriteWord(TargetPort, commandValue, ref index);
			if (!Connection.IsHostIP(TargetServer))
			{
				ByteArrayWriteIP("0.0.0.1", commandValue, ref index);
			}
			else
			{
				ByteArrayWriteIP(TargetServer, commandValue, ref index);
			}
			ByteArrayWriteString(UserName, commandValue, ref index);
			if (!Connection.IsHostIP(TargetServer))
			{
				ByteArrayWriteString(TargetServer, commandValue, ref index);
			}
			return NormalizeArray(commandValue, index);
		}

		/// <summary>
		/// Override to parse SOCKS response and set connection state.
		/// </summary>
		/// <param name="command">Received SOCKS command.</param>
		/// <param name="length">Length of command data.</param>
		protected override bool ParseResponse(byte[] command, int length)
		{
			bool ret = true;
			int cvLength = command.Length;
			// A short reply asks for another read and keeps the buffered bytes.
			if (cvLength < 8)
			{
				ret = false;
				SetNextAction(NetworkStreamAction.Read);
			}
			else
			{
				// Byte 0 must be 0 and byte 1 must be 90 (0x5a, granted); any other reply throws
				// SocksFirewallError carrying the code.
				if ((command[0] != 0) || (command[1] != 90))
				{
					throw new SocksFirewallError(GetSocksErrorMessage(command[1]), command[1]);
				}
				State = SocksConnectionState.Data;
				StreamReady();
			}
			return ret;
		}

		/// <summary>
		/// Override to define how many bytes should be read from SOCKS server response.
		/// </summary>
		protected override long GetBytesToRead()
		{
			// A SOCKS4 reply is always 8 bytes.
			return 8;
		}

		/// <summary>
		/// Creates a new instance of the Socks4NetworkStream class.
		/// </summary>
		public Socks4NetworkStream(NetworkStream baseStream)
			: base(baseStream)
		{
		}
	}
}
