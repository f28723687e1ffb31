/*
 * Builds the SCHANNEL_CRED block that AcquireCredentialsHandleW takes by reference. The
 * constructor zeroes every field except the version. DisposeMembers frees paCred with
 * Marshal.FreeHGlobal, so anything stored there must come from Marshal.AllocHGlobal.
 */
namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The SCHANNEL_CRED structure. paCred points to an unmanaged array of certificate context
	/// pointers that <see cref="DisposeMembers"/> frees.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SChannelCred
	{
		public const int SCHANNEL_CRED_VERSION = 4;

		public int dwVersion;
		public int cCreds;
		public IntPtr paCred;
		public IntPtr hRootStore;
		public int cMappers;
		public IntPtr aphMappers;
		public int cSupportedAlgs;
		public IntPtr palgSupportedAlgs;
		public uint grbitEnabledProtocols;
		public int dwMinimumCipherStrength;
		public int dwMaximumCipherStrength;
		public int dwSessionLifespan;
		public uint dwFlags;
		public int dwCredFormat;

		public SChannelCred(int version)
		{
			dwVersion = version;
			cCreds = 0;
			paCred = IntPtr.Zero;
			hRootStore = IntPtr.Zero;
			cMappers = 0;
			aphMappers = IntPtr.Zero;
			cSupportedAlgs = 0;
			palgSupportedAlgs = IntPtr.Zero;
			grbitEnabledProtocols = 0;
			dwMinimumCipherStrength = 0;
			dwMaximumCipherStrength = 0;
			dwSessionLifespan = 0;
			dwFlags = 0;
			dwCredFormat = 0;
		}

		public void DisposeMembers()
		{
			if (paCred != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(paCred);
				paCred = IntPtr.Zero;
			}
			// cCreds is cleared together with paCred, so the struct never counts entries in a
			// freed array; a second call only repeats this reset.
			cCreds = 0;
		}
	}
}
