using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// A bit string blob. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_BIT_BLOB
    {
        public int cbData;
        public IntPtr pbData;
        public int cUnusedBits;
    }
}
