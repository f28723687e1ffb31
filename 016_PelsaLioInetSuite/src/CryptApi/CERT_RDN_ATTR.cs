using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// One attribute of a relative distinguished name. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_RDN_ATTR
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string pszObjId;
        public int dwValueType;
        public CRYPT_DATA_BLOB Value;
    }
}
