using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// A list of certificate extensions. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_EXTENSIONS
    {
        public int cExtension;
        public IntPtr rgExtension;
    }
}
