using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The enhanced key usage OIDs of a certificate. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_ENHKEY_USAGE
    {
        public int cUsageIdentifier;
        public IntPtr rgpszUsageIdentifier;
    }
}
