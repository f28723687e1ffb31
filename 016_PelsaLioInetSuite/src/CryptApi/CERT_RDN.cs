using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// One relative distinguished name. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_RDN
    {
        public int cRDNAttr;
        public IntPtr rgRDNAttr;
    }
}
