using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// One alternative name. Of the union only the RFC 822 (e-mail) member is mapped; the padding keeps the entry as large as the native union. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_ALT_NAME_ENTRY
    {
        public int dwAltNameChoice;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszRfc822Name;
        public IntPtr unionPadding;
    }
}
