/*
 * Carries the extra HTTPS checks for a certificate chain policy call: whether a client or a server
 * is authenticated, the check flags and the expected server name, in sequential layout with a
 * Unicode string for native marshalling.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The SSL_EXTRA_CERT_CHAIN_POLICY_PARA (HTTPSPolicyCallbackData) structure. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct HTTPSPolicyCallbackData
    {
        public enum AuthType
        {
            Client = 1,
            Server = 2
        }

        public int cbStruct;
        public int dwAuthType;
        public int fdwChecks;
        public string pwszServerName;

        public HTTPSPolicyCallbackData(int authType, int checks, string serverName)
        {
            // Set from the marshalled layout, so the native side gets the struct's native size.
            cbStruct = Marshal.SizeOf(typeof(HTTPSPolicyCallbackData));
            dwAuthType = authType;
            fdwChecks = checks;
            pwszServerName = serverName;
        }
    }
}
