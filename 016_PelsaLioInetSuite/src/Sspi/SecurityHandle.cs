namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The SSPI CredHandle/CtxtHandle: two pointer-sized words, both zero when unused.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SecurityHandle
	{
		public IntPtr dwLower;
		public IntPtr dwUpper;

		public void Initialize()
		{
			dwLower = IntPtr.Zero;
			dwUpper = IntPtr.Zero;
		}

		public bool IsEmpty()
		{
			return dwLower == IntPtr.Zero && dwUpper == IntPtr.Zero;
		}
	}
}
