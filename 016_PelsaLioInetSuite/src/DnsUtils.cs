/*
 * Converts DNS record types between their numeric codes and the short names A, NS, CNAME, SOA,
 * PTR, MX and TXT. It also exposes the default port and int copies of those type codes.
 */
namespace PelsaLio.InetSuite {
    public sealed class DnsUtils {
        private DnsUtils() {
        }


        /// <summary>
        /// Any code outside the seven named types comes back as its decimal text; for example, 28
        /// becomes "28".
        /// </summary>
        public static string GetRecordTypeStr(int recordType) {
            if (recordType == (int)DnsRecordTypes.A) {
                return "A";
            } else if (recordType == (int)DnsRecordTypes.NS) {
                return "NS";
            } else if (recordType == (int)DnsRecordTypes.CNAME) {
                return "CNAME";
            } else if (recordType == (int)DnsRecordTypes.SOA) {
                return "SOA";
            } else if (recordType == (int)DnsRecordTypes.PTR) {
                return "PTR";
            } else if (recordType == (int)DnsRecordTypes.MX) {
                return "MX";
            } else if (recordType == (int)DnsRecordTypes.TXT) {
                return "TXT";
            } else {
                return recordType.ToString();
            }
        }

        /// <summary>
        /// Names match only in exact uppercase, since == compares ordinally; any other text,
        /// including "mx" or the decimal strings produced by GetRecordTypeStr, goes to
        /// StringUtils.StrToIntDef with 0 as its fallback.
        /// </summary>
        public static int GetRecordTypeInt(string recordType) {
            if (recordType == "A") {
                return (int)DnsRecordTypes.A;
            } else if (recordType == "NS") {
                return (int)DnsRecordTypes.NS;
            } else if (recordType == "CNAME") {
                return (int)DnsRecordTypes.CNAME;
            } else if (recordType == "SOA") {
                return (int)DnsRecordTypes.SOA;
            } else if (recordType == "PTR") {
                return (int)DnsRecordTypes.PTR;
            } else if (recordType == "MX") {
                return (int)DnsRecordTypes.MX;
            } else if (recordType == "TXT") {
                return (int)DnsRecordTypes.TXT;
            } else {
                return StringUtils.StrToIntDef(recordType, 0);
            }
        }


        /// <summary>
        /// A static field rather than a const, so it can be reassigned at run time; 53 is the
        /// standard DNS port.
        /// </summary>
        public static int DefaultDnsPort = 53;

        /// <summary>
        /// Int copies of the enum values, usable where a constant int is needed without a cast.
        /// </summary>
        public const int DnsRecordTypeA = (int)DnsRecordTypes.A;
        public const int DnsRecordTypeNS = (int)DnsRecordTypes.NS;
        public const int DnsRecordTypeCNAME = (int)DnsRecordTypes.CNAME;
        public const int DnsRecordTypeSOA = (int)DnsRecordTypes.SOA;
        public const int DnsRecordTypePTR = (int)DnsRecordTypes.PTR;
        public const int DnsRecordTypeMX = (int)DnsRecordTypes.MX;
        public const int DnsRecordTypeTXT = (int)DnsRecordTypes.TXT;
    }
}
