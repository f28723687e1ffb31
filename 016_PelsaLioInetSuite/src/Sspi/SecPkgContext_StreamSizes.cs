namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The SECPKG_ATTR_STREAM_SIZES answer: header, trailer and message sizes of a TLS record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SecPkgContext_StreamSizes
	{
		public int cbHeader;
		public int cbTrailer;
		public int cbMaximumMessage;
		public int cBuffers;
		public int cbBlockSize;
	}
}
