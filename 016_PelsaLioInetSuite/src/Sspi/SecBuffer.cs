namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The SSPI SecBuffer. A buffer made from bytes holds an unmanaged copy of them, freed by
	/// <see cref="Dispose"/> (SecBufferDesc.DisposeMembers does it for its buffers). A buffer read
	/// back from a descriptor keeps the native pointer in pBuffer and a managed copy in Buffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SecBuffer
	{
		public int cbBuffer;
		public int BufferType;
		public IntPtr pvBuffer;

		public SecBuffer(int bufferType, byte[] buffer)
		{
			BufferType = bufferType;
			if (buffer != null && buffer.Length > 0)
			{
				cbBuffer = buffer.Length;
				pvBuffer = Marshal.AllocHGlobal(buffer.Length);
				Marshal.Copy(buffer, 0, pvBuffer, buffer.Length);
			}
			else
			{
				cbBuffer = 0;
				pvBuffer = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Reads the SecBuffer stored at pBuffers.
		/// </summary>
		public SecBuffer(IntPtr pBuffers) : this(pBuffers, 0)
		{
		}

		/// <summary>
		/// Reads the SecBuffer stored offset bytes after pBuffers.
		/// </summary>
		public SecBuffer(IntPtr pBuffers, int offset)
		{
			SecBuffer item = (SecBuffer) Marshal.PtrToStructure(new IntPtr(pBuffers.ToInt64() + offset), typeof(SecBuffer));
			cbBuffer = item.cbBuffer;
			BufferType = item.BufferType;
			pvBuffer = item.pvBuffer;
		}

		public static int Size
		{
			get { return Marshal.SizeOf(typeof(SecBuffer)); }
		}

		/// <summary>
		/// The native data pointer.
		/// </summary>
		public IntPtr pBuffer
		{
			get { return pvBuffer; }
			set { pvBuffer = value; }
		}

		/// <summary>
		/// The size of the data (cbBuffer).
		/// </summary>
		public int cBuffer
		{
			get { return cbBuffer; }
		}

		/// <summary>
		/// A managed copy of the data; null for an empty buffer.
		/// </summary>
		public byte[] Buffer
		{
			get
			{
				if (pvBuffer == IntPtr.Zero || cbBuffer <= 0) return null;
				byte[] result = new byte[cbBuffer];
				Marshal.Copy(pvBuffer, result, 0, cbBuffer);
				return result;
			}
		}

		public void Dispose()
		{
			if (pvBuffer != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(pvBuffer);
				pvBuffer = IntPtr.Zero;
			}
		}
	}
}
