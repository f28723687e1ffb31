/*
 * Gives CryptVerifyMessageSignature its settings, including a callback that finds the signer
 * certificate.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The parameters of CryptVerifyMessageSignature. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct CRYPT_VERIFY_MESSAGE_PARA
    {
        public int cbSize;
        public int dwMsgAndCertEncodingType;
        public IntPtr hCryptProv;
        /// <summary>
        /// Marshals as a native function pointer, so the delegate must stay referenced while the
        /// native call can invoke it.
        /// </summary>
        public PFN_CRYPT_GET_SIGNER_CERTIFICATE pfnGetSignerCertificate;
        public IntPtr pvGetArg;
    }
}
