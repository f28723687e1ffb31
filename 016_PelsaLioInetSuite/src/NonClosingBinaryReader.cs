using System;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A binary reader that leaves its stream open when it is closed.
	/// </summary>
	public class NonClosingBinaryReader : BinaryReader
	{
		public NonClosingBinaryReader(Stream input) : base(input)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// The stream belongs to the caller.
		}
	}

	/// <summary>
	/// A binary writer that leaves its stream open when it is closed.
	/// </summary>
	public class NonClosingBinaryWriter : BinaryWriter
	{
		public NonClosingBinaryWriter(Stream output) : base(output)
		{
		}

		protected override void Dispose(bool disposing)
		{
			Flush();
		}
	}

	/// <summary>
	/// A stored stream is not in the expected format.
	/// </summary>
	[Serializable]
	public class StreamError : Exception
	{
		public StreamError(string message) : base(message)
		{
		}
	}
}
