namespace PelsaLio.InetSuite.Sspi
{
	using System;

	/// <summary>
	/// Which Windows family the process runs on; SSPI entry points differ between them.
	/// </summary>
	internal sealed class OSVer
	{
		private OSVer()
		{
		}

		public static bool IsWin9x
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32Windows; }
		}

		public static bool IsWinNt
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
		}
	}
}
