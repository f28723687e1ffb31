/*
 * Receives a chain policy result. The caller sets cbSize first, and the two index fields locate
 * the chain and element that dwError refers to.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The result of CertVerifyCertificateChainPolicy. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_CHAIN_POLICY_STATUS
    {
        public int cbSize;
        public int dwError;
        public int lChainIndex;
        public int lElementIndex;
        public IntPtr pvExtraPolicyStatus;
    }
}
