using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Date and byte order helpers.
	/// </summary>
	public sealed class Utils
	{
		private Utils()
		{
		}

		/// <summary>
		/// Widens a two-digit year: 0..49 become 2000..2049 and 50..99 become 1950..1999.
		/// Years of three or more digits are returned unchanged.
		/// </summary>
		public static int GetCorrectY2k(int year)
		{
			if (year < 100)
			{
				if (year < 50)
				{
					year += 2000;
				}
				else
				{
					year += 1900;
				}
			}
			return year;
		}

		/// <summary>
		/// Writes the low 16 bits of value in network byte order (high byte first).
		/// </summary>
		public static void ByteArrayWriteWord(int value, byte[] destination, ref int index)
		{
			destination[index] = (byte) ((value >> 8) & 0xff);
			index++;
			destination[index] = (byte) (value & 0xff);
			index++;
		}

		/// <summary>
		/// Reads a 16-bit value stored in network byte order.
		/// </summary>
		public static int ByteArrayReadWord(byte[] source, ref int index)
		{
			int result = (source[index] << 8) | source[index + 1];
			index += 2;
			return result;
		}

		/// <summary>
		/// Writes the low 32 bits of value in network byte order.
		/// </summary>
		public static void ByteArrayWriteDWord(long value, byte[] destination, ref int index)
		{
			ByteArrayWriteWord((int) ((value >> 16) & 0xffff), destination, ref index);
			ByteArrayWriteWord((int) (value & 0xffff), destination, ref index);
		}

		/// <summary>
		/// Reads an unsigned 32-bit value stored in network byte order.
		/// </summary>
		public static long ByteArrayReadDWord(byte[] source, ref int index)
		{
			long hi = ByteArrayReadWord(source, ref index);
			long lo = ByteArrayReadWord(source, ref index);
			return (hi << 16) | lo;
		}
	}
}
