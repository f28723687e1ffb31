using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// A certificate context as CertCreateCertificateContext returns it. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_CONTEXT
    {
        public int dwCertEncodingType;
        public IntPtr pbCertEncoded;
        public int cbCertEncoded;
        public IntPtr pCertInfo;
        public IntPtr hCertStore;
    }
}
