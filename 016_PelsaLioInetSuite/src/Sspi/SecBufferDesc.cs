namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The SSPI SecBufferDesc with its buffers copied into unmanaged memory.
	/// <see cref="DisposeMembers"/> frees that memory and the data the buffers were made with.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SecBufferDesc
	{
		public int ulVersion;
		public int cBuffers;
		public IntPtr pBuffers;

		public SecBufferDesc(int version, SecBuffer buffer) : this(version, new SecBuffer[] { buffer })
		{
		}

		public SecBufferDesc(int version, SecBuffer[] buffers)
		{
			ulVersion = version;
			cBuffers = buffers.Length;
			// The array is followed by a copy of the data pointers the buffers came with, so
			// DisposeMembers frees exactly the memory this side allocated, whatever SSPI writes
			// into the buffers meanwhile.
			pBuffers = Marshal.AllocHGlobal((SecBuffer.Size + IntPtr.Size) * buffers.Length);
			for (int i = 0; i < buffers.Length; i++)
			{
				Marshal.StructureToPtr(buffers[i], new IntPtr(pBuffers.ToInt64() + i * SecBuffer.Size), false);
				Marshal.WriteIntPtr(new IntPtr(pBuffers.ToInt64() + SecBuffer.Size * buffers.Length + i * IntPtr.Size), buffers[i].pvBuffer);
			}
		}

		public void DisposeMembers()
		{
			if (pBuffers == IntPtr.Zero) return;
			// Buffers SSPI allocated are released with FreeContextBuffer by their owners.
			pBuffers = FreeBuffers(pBuffers, cBuffers);
		}

		private static IntPtr FreeBuffers(IntPtr pBuffers, int count)
		{
			for (int i = 0; i < count; i++)
			{
				IntPtr data = Marshal.ReadIntPtr(new IntPtr(pBuffers.ToInt64() + SecBuffer.Size * count + i * IntPtr.Size));
				if (data != IntPtr.Zero) Marshal.FreeHGlobal(data);
			}
			Marshal.FreeHGlobal(pBuffers);
			return IntPtr.Zero;
		}
	}
}
