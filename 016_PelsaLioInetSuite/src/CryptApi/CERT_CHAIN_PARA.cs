using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The chain building parameters (CERT_CHAIN_PARA with its CERT_USAGE_MATCH inlined). (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_CHAIN_PARA
    {
        public int cbSize;
        public int RequestedUsageType;
        public CERT_ENHKEY_USAGE RequestedUsage;
    }
}
