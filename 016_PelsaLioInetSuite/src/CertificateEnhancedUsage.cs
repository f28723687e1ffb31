#if COMPACT_FRAMEWORK
using OpenNETCF.Security.Cryptography;
#else
using System.Security.Cryptography.X509Certificates;
#endif

namespace PelsaLio.InetSuite {
    public class CertificateEnhancedUsage {
        public const string OID_PKIX_KP = "1.3.6.1.5.5.7.3";
        public const string OID_PKIX_KP_SERVER_AUTH = "1.3.6.1.5.5.7.3.1";
        public const string OID_PKIX_KP_CLIENT_AUTH = "1.3.6.1.5.5.7.3.2";
        public const string OID_PKIX_KP_CODE_SIGNING = "1.3.6.1.5.5.7.3.3";
        public const string OID_PKIX_KP_EMAIL_PROTECTION = "1.3.6.1.5.5.7.3.4";
        public const string OID_KP_CTL_USAGE_SIGNING = "1.3.6.1.4.1.311.10.3.1";
        public const string OID_KP_TIME_STAMP_SIGNING = "1.3.6.1.4.1.311.10.3.2";


        private CertificateEnhancedUsage() {
        }
    }
}
