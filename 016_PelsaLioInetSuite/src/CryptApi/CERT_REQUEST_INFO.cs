using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The fields of a PKCS #10 certificate request. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_REQUEST_INFO
    {
        public int dwVersion;
        public CRYPT_DATA_BLOB Subject;
        public CERT_PUBLIC_KEY_INFO SubjectPublicKeyInfo;
        public int cAttribute;
        public IntPtr rgAttribute;
    }
}
