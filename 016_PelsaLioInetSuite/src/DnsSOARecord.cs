using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The Start Of Authority record.
	/// </summary>
	public class DnsSOARecord : DnsRecord
	{
		/// <summary>
		/// Long holds the unsigned 32-bit wire values, up to 4294967295. Refresh, retry, expire and
		/// minimum are in seconds.
		/// </summary>
		long expirationLimit = 0;
		long minimumTTL = 0;
		long retryInterval = 0;
		long serialNumber = 0;
		long refreshInterval = 0;
		string responsibleMailbox = String.Empty;
		string primaryNameServer = String.Empty;

		/// <summary>
		/// Will be written to the specified <b>destination</b> array.
		/// </summary>
		/// <param name="destination">
		/// Destination array.
		/// </param>
		/// <param name="index">
		/// The zero-based byte offset in <b>destination</b> at which to begin creating a binary format od the <see cref="DnsRecord"/>.
		/// </param>
		protected override void InternalBuild(byte[] destination, ref int index)
		{
			base.InternalBuild(destination, ref index);
            
			// Wire order: two names, then five 32-bit values (serial, refresh, retry, expire,
			// minimum). It must match InternalParse exactly.
			WriteDomainName(PrimaryNameServer, destination, ref index);
			WriteDomainName(ResponsibleMailbox, destination, ref index);

			// Each value takes four bytes, so the numeric part is always 20 bytes.
			Utils.ByteArrayWriteDWord(SerialNumber, destination, ref index);
			Utils.ByteArrayWriteDWord(RefreshInterval, destination, ref index);
			Utils.ByteArrayWriteDWord(RetryInterval, destination, ref index);
			Utils.ByteArrayWriteDWord(ExpirationLimit, destination, ref index);
			Utils.ByteArrayWriteDWord(MinimumTTL, destination, ref index);
		}

		/// <summary>
		/// Will be read from the <b>source</b> array.
		/// </summary>
		/// <param name="source">
		/// Source array.
		/// </param>
		/// <param name="index">
		/// The zero-based byte offset in <b>source</b> at which to begin create the new instance of <see cref="DnsRecord"/>.
		/// </param>
		protected override void InternalParse(byte[] source, ref int index)
		{
			base.InternalParse(source, ref index);

			// Read in the same order as InternalBuild writes; a change to one side must be made to
			// the other.
			PrimaryNameServer = ReadDomainName(source, ref index);
			ResponsibleMailbox = ReadDomainName(source, ref index);

			SerialNumber = Utils.ByteArrayReadDWord(source, ref index);
			RefreshInterval = Utils.ByteArrayReadDWord(source, ref index);
			RetryInterval = Utils.ByteArrayReadDWord(source, ref index);
			ExpirationLimit = Utils.ByteArrayReadDWord(source, ref index);
			MinimumTTL = Utils.ByteArrayReadDWord(source, ref index);
		}

		/// <summary>
		/// Clones this record.
		/// </summary>
		protected override void CreateRecord(ref DnsRecord clone)
		{
			if (clone == null) clone = new DnsSOARecord();
			// A null clone gets a new SOA record. A clone of another type only receives the base
			// fields.
			if (clone is DnsSOARecord) 
			{
				DnsSOARecord cloneRecord = (DnsSOARecord)clone;

				cloneRecord.PrimaryNameServer = PrimaryNameServer;
				cloneRecord.ResponsibleMailbox = ResponsibleMailbox;

				cloneRecord.SerialNumber = SerialNumber;
				cloneRecord.RefreshInterval = RefreshInterval;
				cloneRecord.RetryInterval = RetryInterval;
				cloneRecord.ExpirationLimit = ExpirationLimit;
				cloneRecord.MinimumTTL = MinimumTTL;
			}

			base.CreateRecord (ref clone);
		}

		/// <summary>
		/// Creates a new instance of the type.
		/// </summary>
		public DnsSOARecord() : base()
		{
			// 6 is the DNS type code for a start-of-authority record.
			RecordType = 6;

			expirationLimit = 0;
			minimumTTL = 0;
			retryInterval = 0;
			serialNumber = 0;
			refreshInterval = 0;

			responsibleMailbox = String.Empty;
			primaryNameServer = String.Empty;
		}

		public string PrimaryNameServer 
		{
			get { return primaryNameServer; }
			set { primaryNameServer = value; }
		}
	
		public string ResponsibleMailbox 
		{
			get { return responsibleMailbox; }
			set { responsibleMailbox = value; }
		}
		
		public long SerialNumber 
		{
			get { return serialNumber; }
			set { serialNumber = value; }
		}

		public long RefreshInterval 
		{
			get { return refreshInterval; }
			set { refreshInterval = value; }
		}
		
		public long RetryInterval 
		{
			get { return retryInterval; }
			set { retryInterval = value; }
		}
		
		public long ExpirationLimit 
		{
			get { return expirationLimit; }
			set { expirationLimit = value; }
		}
		
		public long MinimumTTL 
		{
			get { return minimumTTL; }
			set { minimumTTL = value; }
		}		
	}
}
