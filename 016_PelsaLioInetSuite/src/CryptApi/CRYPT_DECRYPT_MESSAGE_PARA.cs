/*
 * Gives CryptDecryptMessage the encoding type and the certificate stores to search. rghCertStore
 * points to cCertStore store handles.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The parameters of CryptDecryptMessage. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_DECRYPT_MESSAGE_PARA
    {
        public int cbSize;
        public int dwMsgAndCertEncodingType;
        public int cCertStore;
        public IntPtr rghCertStore;
    }
}
