/*
 * Holds a DNS message as a header plus four record lists and converts it to and from wire bytes.
 * Build copies the list sizes into the header, then writes header, queries, answers, name servers
 * and additional records in that order into one buffer. Parse reads them back in the same order,
 * choosing a record class for each entry by peeking at its type. It then throws DnsError for any
 * response code other than Success.
 */
using System.IO;

namespace PelsaLio.InetSuite {
    public class DnsMessage {
        /// <summary>
        /// Size of the fixed buffer that Build writes into; the whole encoded message, header
        /// included, is placed in these 512 bytes.
        /// </summary>
        public const int DatagramSize = 512;

        private DnsMessageHeader header;
        private DnsRecordList nameServers;
        private DnsRecordList answers;
        private DnsRecordList queries;
        private DnsRecordList additionalRecords;

        /// <summary>
        /// Lets Parse turn a failure response code into a DnsError exception; DnsErrorCode.Success
        /// returns silently.
        /// </summary>
        private void CheckDnsError(int responseCode) {
            if (responseCode == (int) DnsErrorCode.Success) {
                return;
            }

            throw new DnsError(responseCode);
        }

        /// <summary>
        /// index is a value copy here, so parsing the throwaway record's query part only peeks at
        /// the type and leaves the caller's position unchanged; the caller then parses the returned
        /// object from that same position.
        /// </summary>
        protected DnsRecord CreateRecord(byte[] source, int index) {
            DnsRecord record = new DnsRecord();
            record.ParseQuery(source, ref index);

            return CreateRecordByType(record.RecordType);
        }

        /// <summary>
        /// Virtual so a subclass can map further record types; any type not listed here, such as an
        /// unfamiliar numeric code, falls back to a plain DnsRecord.
        /// </summary>
        protected virtual DnsRecord CreateRecordByType(int recordType) {
            if (recordType == (int)DnsRecordTypes.A) {
                return new DnsARecord();
            } else if (recordType == (int)DnsRecordTypes.NS) {
                return new DnsNSRecord();
            } else if (recordType == (int)DnsRecordTypes.CNAME) {
                return new DnsCNAMERecord();
            } else if (recordType == (int)DnsRecordTypes.SOA) {
                return new DnsSOARecord();
            } else if (recordType == (int)DnsRecordTypes.PTR) {
                return new DnsPTRRecord();
            } else if (recordType == (int)DnsRecordTypes.MX) {
                return new DnsMXRecord();
            } else if (recordType == (int)DnsRecordTypes.TXT) {
                return new DnsTXTRecord();
            }
            
            return new DnsRecord();
        }


        public DnsMessage() {
            header = new DnsMessageHeader();
            nameServers = new DnsRecordList();
            answers = new DnsRecordList();
            queries = new DnsRecordList();
            additionalRecords = new DnsRecordList();
        }

        /// <summary>
        /// Resets the header and all four lists in place; the list objects stay the same, so
        /// references obtained from the properties remain valid.
        /// </summary>
        public void Clear() {
            header.Clear();
            nameServers.Clear();
            answers.Clear();
            queries.Clear();
            additionalRecords.Clear();
        }

        public void Build(Stream destination) {
            // Counts are always taken from the lists, so any counts set on the header by hand are
            // overwritten.
            Header.QueryCount = Queries.Count;
            Header.AnswerCount = Answers.Count;
            Header.NameServerCount = NameServers.Count;
            Header.AdditionalCount = AdditionalRecords.Count;

            byte[] buffer = new byte[DnsMessage.DatagramSize];
            int index = 0;

            Header.Build(buffer, ref index);
            // Query entries use BuildQuery (question form), while every other section uses the
            // full Build.
            foreach (DnsRecord record in Queries) {
                record.BuildQuery(buffer, ref index);
            }
            foreach (DnsRecord record in Answers) {
                record.Build(buffer, ref index);
            }
            foreach (DnsRecord record in NameServers) {
                record.Build(buffer, ref index);
            }
            foreach (DnsRecord record in AdditionalRecords) {
                record.Build(buffer, ref index);
            }

            // Only the bytes actually filled (index of them) are written, not the whole 512-byte
            // buffer.
            destination.Write(buffer, 0, index);
        }

        public void Parse(Stream source) {
            // Clearing first means a reused message holds only what this call parses.
            Clear();
            // Reads everything from the current position to the end, so the stream must support
            // Length and Position.
            byte[] buffer = new byte[source.Length - source.Position];
            source.Read(buffer, 0, buffer.Length);

            int index = 0;
            Header.Parse(buffer, ref index);

            DnsRecord createdRecord;
            // Each loop stops at the header's count or when the buffer is used up, whichever comes
            // first; a header claiming 3 answers in a message holding 1 yields one answer, not an
            // error.
            for (int i = 0; i < this.Header.QueryCount && index < buffer.Length; i++) {
                createdRecord = CreateRecord(buffer, index);
                Queries.Add(createdRecord);
                createdRecord.ParseQuery(buffer, ref index);
            }
            
            for (int i = 0; i < this.Header.AnswerCount && index < buffer.Length; i ++) {
                createdRecord = CreateRecord(buffer, index);
                Answers.Add(createdRecord);
                createdRecord.Parse(buffer, ref index);
            }

            for (int i = 0; i < this.Header.NameServerCount && index < buffer.Length; i ++) {
                createdRecord = CreateRecord(buffer, index);
                NameServers.Add(createdRecord);
                createdRecord.Parse(buffer, ref index);
            }
            
            for (int i = 0; i < this.Header.AdditionalCount && index < buffer.Length; i ++) {
                createdRecord = CreateRecord(buffer, index);
                AdditionalRecords.Add(createdRecord);
                createdRecord.Parse(buffer, ref index);
            }
            
            // The check runs after all sections are filled, so on an error response the lists
            // still hold what was parsed when DnsError is thrown.
            CheckDnsError(Header.ResponseCode);
        }

        
        public DnsMessageHeader Header {
            get {
                return header;
            }
        }

        public DnsRecordList Queries {
            get {
                return queries;
            }
        }

        public DnsRecordList Answers {
            get {
                return answers;
            }
        }

        public DnsRecordList NameServers {
            get {
                return nameServers;
            }
        }

        public DnsRecordList AdditionalRecords {
            get {
                return additionalRecords;
            }
        }
    }
}
