/*
 * Exposes kernel32 entry points through P/Invoke so managed code can ask Windows for message text
 * by code, either from the system table or from a module found by name with GetModuleHandleA.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PelsaLio.InetSuite
{
	#region Internal Classes

	internal sealed class Win32
	{
		private const string Kernel32Dll = "kernel32.dll";

		// kernel32 constants
		public const int FORMAT_MESSAGE_FROM_HMODULE = 0x00000800;
		public const int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;

		public Win32()
		{
		}

		#region kernel32.dll

		/// <summary>
		/// SetLastError keeps the Win32 error for Marshal.GetLastWin32Error; a return of zero means
		/// no text was written.
		/// </summary>
		[DllImport(Kernel32Dll, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		public static extern int FormatMessageA(
			int dwFlags, 
			HandleRef lpSource, 
			int dwMessageId,
			int dwLanguageId, 
			StringBuilder lpBuffer,
			int nSize, 
			IntPtr va_list_arguments);

		[DllImport(Kernel32Dll, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern IntPtr GetModuleHandleA(string lpModuleName);

		#endregion // kernel32.dll
	}

	#endregion // Internal Classes
}
