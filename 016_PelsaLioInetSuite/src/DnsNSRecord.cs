using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The Domain Name Server record, contains a domain name or an IP address of authoritative server of a domain.
	/// </summary>
	public class DnsNSRecord : DnsRecord
	{
		string nameServer = String.Empty;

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
            
			// An empty name is rejected with the server-failure code, after the base part is
			// already written.
			if (StringUtils.IsEmpty(NameServer))
			{
				throw new DnsError(DnsError.DnsServerFailureCode);
			}

			WriteDomainName(NameServer, destination, ref index);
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

			// Reads a domain name from the wire format and advances index past it.
			NameServer = ReadDomainName(source, ref index);
		}

		/// <summary>
		/// Clones this record.
		/// </summary>
		protected override void CreateRecord(ref DnsRecord clone)
		{
			// A null clone gets a new NS record. A clone of another type only receives the base
			// fields.
			if (clone == null) clone = new DnsNSRecord();
			if (clone is DnsNSRecord) 
			{
				((DnsNSRecord)clone).NameServer = NameServer; 
			}

			base.CreateRecord (ref clone);
		}

		/// <summary>
		/// Creates a new instance of the type.
		/// </summary>
		public DnsNSRecord()
		{
			// 2 is the DNS type code for a name server record.
			RecordType = 2;

			nameServer = String.Empty;
		}

		public string NameServer 
		{
			get { return nameServer; }
			set { nameServer = value; }
		}

	}
}
