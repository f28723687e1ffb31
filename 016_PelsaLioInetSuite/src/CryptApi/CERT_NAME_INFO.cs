using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// A decoded X.500 name: its relative distinguished names. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_NAME_INFO
    {
        public int cRDN;
        public IntPtr rgRDN;
    }
}
