using System;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Stream helpers.
	/// </summary>
	public sealed class StreamUtils
	{
		private StreamUtils()
		{
		}

		/// <summary>
		/// Copies source from its position into destination at its position. A count of 0 or
		/// less copies everything that is left.
		/// </summary>
		public static long Copy(Stream source, Stream destination, long count)
		{
			byte[] buffer = new byte[8192];
			long copied = 0;
			while (count <= 0 || copied < count)
			{
				int toRead = buffer.Length;
				if (count > 0 && count - copied < toRead) toRead = (int) (count - copied);
				int read = source.Read(buffer, 0, toRead);
				if (read <= 0) break;
				destination.Write(buffer, 0, read);
				copied += read;
			}
			return copied;
		}
	}
}
