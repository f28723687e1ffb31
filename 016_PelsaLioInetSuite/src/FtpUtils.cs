using System;
using System.Net;
using System.Net.Sockets;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides internal FTP routines.
	/// </summary>
	public sealed class FtpUtils
	{

		//--- constants
		/// <summary>
		/// The default FTP port.
		/// </summary>
		public const int DefaultFtpPort = 21;
		/// <summary>
		/// The default FTP proxy port.
		/// </summary>
		public const int DefaultFtpProxyPort = 21;

		/// <summary>
		/// Only static members exist, so no instance is created.
		/// </summary>
		private FtpUtils()
		{
		}

		/// <summary>
		/// Represents the IP address and port number pair in format that FTP servers expect
		/// </summary>
		/// <param name="host">an IP address</param>
		/// <param name="port">an IP port</param>
		/// <returns>the string representation of this pair</returns>
		public static string GetFtpHostStr(string host, int port)
		{
			// A host name is replaced by its address when one resolves.
			IPAddress address = Connection.GetIPAddress(host);
			if (address != null) host = Connection.GetIPAddressStr(address);

			// Port 1025 is written as "4,1" because 4 * 256 + 1 = 1025.
			return String.Format("{0},{1},{2}", host.Replace('.', ','), port / 256, port % 256);

		}

		/// <summary>
		/// Parses an text FTP host string representation to host IP address and port number.
		/// </summary>
		/// <param name="source">A text string in FTP format that should be parsed</param>
		/// <param name="host">After method return contains a parsed IP address</param>
		/// <param name="port">After method return contains a parsed port number</param>
		public static void ParseFtpHostStr(string source, ref string host, ref int port)
		{
			port = 0;
			string[] parts = StringUtils.ExtractWords(source, new char[] { ',' });
			host = string.Join(".", parts, 0, 4);
			// A missing high or low port word counts as 0.
			port = (parts.Length > 4 ? StringUtils.StrToIntDef(parts[4], 0) : 0) << 8;
			port += parts.Length > 5 ? StringUtils.StrToIntDef(parts[5], 0) : 0;
		}
	}
}
