/*
 * Maps one native certificate extension.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// One certificate extension. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_EXTENSION
    {
        /// <summary>
        /// Marshals as an ANSI string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string pszObjId;
        /// <summary>
        /// A Win32 BOOL: nonzero marks the extension critical.
        /// </summary>
        public int fCritical;
        public CRYPT_DATA_BLOB Value;
    }
}
