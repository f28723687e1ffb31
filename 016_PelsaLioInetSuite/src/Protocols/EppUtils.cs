using System;
using System.IO;

namespace PelsaLio.InetSuite.Protocols
{
	/// <summary>
	/// The EPP over TCP frame (RFC 5734): a 32-bit big-endian total length, the 4 length bytes
	/// included, then the XML.
	/// </summary>
	public sealed class EppUtils
	{
		private EppUtils()
		{
		}

		public static void WriteInt32(Stream destination, int value)
		{
			destination.WriteByte((byte) ((value >> 24) & 0xff));
			destination.WriteByte((byte) ((value >> 16) & 0xff));
			destination.WriteByte((byte) ((value >> 8) & 0xff));
			destination.WriteByte((byte) (value & 0xff));
		}

		public static int ReadInt32(byte[] source, int index)
		{
			return (source[index] << 24) | (source[index + 1] << 16) | (source[index + 2] << 8) | source[index + 3];
		}
	}
}
