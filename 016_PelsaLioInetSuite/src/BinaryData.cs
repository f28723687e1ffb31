using System;
using System.IO;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents binary data.
	/// </summary>
	public class BinaryData : IDisposable
	{
		/// <summary>
		/// Unmanaged block from Marshal.AllocHGlobal. The garbage collector does not track it, so
		/// only Deallocate frees it, reached through Dispose or the finalizer. Zero means nothing
		/// is held.
		/// </summary>
		private IntPtr data = IntPtr.Zero;
		/// <summary>
		/// The reported length. After Reduce it can be smaller than the allocation.
		/// </summary>
		private int cbData = 0;

		/// <summary> Initializes a new instance of the <see cref="BinaryData"/> class.</summary>
		/// <param name="size">The size of the data.</param>
		public BinaryData(int size)
		{
			Allocate(size);
		}

		/// <summary> Initializes a new instance of the <see cref="BinaryData"/> class.</summary>
		public BinaryData()
		{
		}

		/// <summary> Frees the data. </summary>
		private void Deallocate()
		{
			if (data != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(data);
				data = IntPtr.Zero;
				cbData = 0;
			}
		}

		/// <summary> Allocates the specified amount of memory. </summary>
		/// <param name="size">The size of the memory.</param>
		public void Allocate(int size)
		{
			// Any earlier block is freed first, so repeated calls do not leak. A size of zero or
			// less leaves Data as IntPtr.Zero.
			Deallocate();
			cbData = size;
			if (cbData > 0) 
			{
				data = Marshal.AllocHGlobal(cbData);
			}
		}

		/// <summary> Shortens the data. </summary>
		/// <param name="newSize">The new size of the data.</param>
		public void Reduce(int newSize)
		{
			// Only the reported length changes. The block keeps its size and is still freed whole,
			// while ToString and ToStream now copy just newSize bytes.
			cbData = newSize;
		}

		/// <summary>Converts a string to the <see cref="BinaryData"/> instance using the ASCII character set.</summary>
		/// <param name="src">A string to convert.</param>
		public void FromString(string src)
		{
			FromString(src, "ASCII");
		}

		/// <summary>Converts a string to the <see cref="BinaryData"/> instance.</summary>
		/// <param name="src">A string to convert.</param>
		/// <param name="charSet">The character set to be used during the conversion.</param>
		public void FromString(string src, string charSet)
		{
			byte[] tmp = Translator.GetBytes(src, charSet);
			Allocate(tmp.Length);
			if (tmp.Length > 0)
			{
				Marshal.Copy(tmp, 0, Data, tmp.Length);
			}
		}

		/// <summary>Converts an array of strings to the <see cref="BinaryData"/> instance.</summary>
		/// <param name="strings">An array of strings to convert.</param>
		public void FromStrings(string[] strings)
		{
			// Lines are joined with CRLF and no trailing one: {"a", "b"} becomes "a\r\nb".
			string tmp = string.Join("\r\n", strings, 0, strings.Length);
			FromString(tmp);
		}

		/// <summary>Converts a string collection to the <see cref="BinaryData"/> instance.</summary>
		/// <param name="strings">A string collection to convert.</param>
		public void FromStrings(System.Collections.Specialized.StringCollection strings)
		{
			String[] tmp = new String[strings.Count];
			strings.CopyTo(tmp, 0);
			FromStrings(tmp);
		}

		/// <summary>Converts a data string collection to the <see cref="BinaryData"/> instance.</summary>
		/// <param name="strings">A data string collection to convert.</param>
		public void FromStrings(DataStringCollection strings)
		{
			String[] tmp = new String[strings.Count];
			strings.CopyTo(tmp, 0);
			FromStrings(tmp);
		}

		/// <summary>Reads the data from a stream and writes them to the <see cref="BinaryData"/> instance.</summary>
		/// <param name="src">A stream to read.</param>
		public void FromStream(Stream src)
		{
			// Reads from the current position to the end, so the stream must support Length and
			// Position.
			int cnt = (int)(src.Length - src.Position);
			if (cnt <= 0)
			{
				// With nothing left to read, the existing contents stay as they were.
				return;
			}
			byte[] tmp = new byte[cnt];
			src.Read(tmp, 0, cnt);
			Allocate(tmp.Length);
			Marshal.Copy(tmp, 0, Data, tmp.Length);
		}

		/// <summary>Converts a <see cref="BinaryData"/> instance to an array of strings.</summary>
		/// <returns>An array of strings.</returns>
		public String[] ToStrings()
		{
			return StringUtils.GetStringArray(ToString());
		}

		/// <summary>Converts a <see cref="BinaryData"/> instance to an array of strings.</summary>
		/// <param name="charSet">The character set to be used for reading binary data.</param>
		/// <returns>An array of strings.</returns>
		public String[] ToStrings(string charSet)
		{
			return StringUtils.GetStringArray(ToString(charSet));
		}

		/// <summary>Converts a <see cref="BinaryData"/> instance to a string.</summary>
		/// <returns>A string.</returns>
		public override string ToString()
		{
			return ToString("ASCII");
		}

		/// <summary>Converts a <see cref="BinaryData"/> instance to a string using the specified character set.</summary>
		/// <param name="charSet">A character set to be used by conversion.</param>
		/// <returns>A string.</returns>
		public string ToString(string charSet)
		{
			return Translator.GetString(ToBytes(), charSet);
		}

		/// <summary>Writes the contents of a <see cref="BinaryData"/> instance to a stream.</summary>
		/// <param name="dst">A stream to write.</param>
		public void ToStream(Stream dst)
		{
			byte[] tmp = ToBytes();
			dst.Write(tmp, 0, tmp.Length);
		}

		/// <summary>A managed copy of the first DataSize bytes; empty data gives an empty array.</summary>
		private byte[] ToBytes()
		{
			byte[] tmp = new byte[DataSize];
			if (tmp.Length > 0)
			{
				Marshal.Copy(Data, tmp, 0, tmp.Length);
			}
			return tmp;
		}

		/// <summary>Gets the data.</summary>
		public IntPtr Data
		{
			get {return data;}
		}

		/// <summary>Gets the size of the data.</summary>
		public int DataSize
		{
			get {return cbData;}
		}

		#region IDisposable Members

		/// <summary>Disposes the <see cref="BinaryData"/> instance.</summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only unmanaged memory is held, so both the Dispose and finalizer paths free it.
		/// </summary>
		private void Dispose(bool disposing)
		{
			Deallocate();
		}

		~BinaryData()
		{
			Dispose(false);
		}

		#endregion IDisposable Members
	}
}
