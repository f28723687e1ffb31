/*
 * Gives CryptSignMessage its settings, laid out field for field like the native struct.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The parameters of CryptSignMessage. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_SIGN_MESSAGE_PARA
    {
        public int cbSize;
        public int dwMsgEncodingType;
        /// <summary>
        /// Points to the native CERT_CONTEXT of the signing certificate.
        /// </summary>
        public IntPtr pSigningCert;
        public CRYPT_ALGORITHM_IDENTIFIER HashAlgorithm;
        public IntPtr pvHashAuxInfo;
        /// <summary>
        /// Each count gives the number of entries at the pointer after it, as cMsgCert does for
        /// rgpMsgCert.
        /// </summary>
        public int cMsgCert;
        public IntPtr rgpMsgCert;
        public int cMsgCrl;
        public IntPtr rgpMsgCrl;
        public int cAuthAttr;
        public IntPtr rgAuthAttr;
        public int cUnauthAttr;
        public IntPtr rgUnauthAttr;
        public int dwFlags;
        public int dwInnerContentType;
    }
}
