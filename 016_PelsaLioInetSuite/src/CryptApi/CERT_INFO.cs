/*
 * Mirrors the native certificate fields in their native order, since sequential layout ties each
 * field's position to the struct's offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The fields of an X.509 certificate. NotBefore and NotAfter are FILETIMEs. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_INFO
    {
        public int dwVersion;
        public CRYPT_DATA_BLOB SerialNumber;
        public CRYPT_ALGORITHM_IDENTIFIER SignatureAlgorithm;
        public CRYPT_DATA_BLOB Issuer;
        /// <summary>
        /// The 64-bit FILETIME values are taken as long, which DateTime.FromFileTimeUtc can
        /// convert.
        /// </summary>
        public long NotBefore;
        public long NotAfter;
        public CRYPT_DATA_BLOB Subject;
        public CERT_PUBLIC_KEY_INFO SubjectPublicKeyInfo;
        public CRYPT_BIT_BLOB IssuerUniqueId;
        public CRYPT_BIT_BLOB SubjectUniqueId;
        /// <summary>
        /// The number of CERT_EXTENSION entries at rgExtension.
        /// </summary>
        public int cExtension;
        public IntPtr rgExtension;
    }
}
