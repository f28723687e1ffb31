/*
 * Holds native constants as compile-time values. The private constructor stops instances from
 * being created, so members are read as CryptConst names.
 */
using System;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// CryptoAPI constants (wincrypt.h, winerror.h).
    /// </summary>
    internal sealed class CryptConst
    {
        private CryptConst()
        {
        }

        /// <summary>
        /// Equal values here belong to different native enumerations, an alt-name choice, a
        /// property ID and a store provider. Pass each only where its own API expects it.
        /// </summary>
        public const int CERT_ALT_NAME_RFC822_NAME = 2;
        public const int CERT_KEY_PROV_INFO_PROP_ID = 2;
        public const int CERT_FRIENDLY_NAME_PROP_ID = 11;
        public const int CERT_NAME_ISSUER_FLAG = 0x1;
        public const int CERT_NAME_SIMPLE_DISPLAY_TYPE = 4;
        public const int CERT_STORE_PROV_MEMORY = 2;
        /// <summary>
        /// unchecked lets this hex literal, above int.MaxValue, wrap to a negative int, so it
        /// compares equal to error codes read as int.
        /// </summary>
        public const int CRYPT_E_NOT_FOUND = unchecked((int)0x80092004);
        public const int PROV_RSA_FULL = 1;
        public const int X509_NAME = 7;

        /// <summary>
        /// OIDs are kept as dotted strings, the form the ANSI-marshalled pszObjId fields carry.
        /// </summary>
        public const string szOID_PKIX_KP_SERVER_AUTH = "1.3.6.1.5.5.7.3.1";
        public const string szOID_PKIX_KP_CLIENT_AUTH = "1.3.6.1.5.5.7.3.2";
        public const string szOID_PKIX_KP_CODE_SIGNING = "1.3.6.1.5.5.7.3.3";
        public const string szOID_PKIX_KP_EMAIL_PROTECTION = "1.3.6.1.5.5.7.3.4";
        public const string szOID_RSA_RC2CBC = "1.2.840.113549.3.2";
        public const string szOID_RSA_DES_EDE3_CBC = "1.2.840.113549.3.7";
        public const string szOID_RSA_emailAddr = "1.2.840.113549.1.9.1";
        public const string szOID_SUBJECT_ALT_NAME2 = "2.5.29.17";
    }
}
