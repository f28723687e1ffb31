/*
 * Gives CryptEncryptMessage its settings. ContentEncryptionAlgorithm is embedded inline, as in the
 * native struct, so field offsets match only while this order and these types are kept.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The parameters of CryptEncryptMessage. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_ENCRYPT_MESSAGE_PARA
    {
        public int cbSize;
        public int dwMsgEncodingType;
        public IntPtr hCryptProv;
        public CRYPT_ALGORITHM_IDENTIFIER ContentEncryptionAlgorithm;
        public IntPtr pvEncryptionAuxInfo;
        public int dwFlags;
        public int dwInnerContentType;
    }
}
