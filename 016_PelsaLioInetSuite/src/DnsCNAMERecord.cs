using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The Canonical Name (or Alias) record.
	/// </summary>
	public class DnsCNAMERecord : DnsRecord
	{
		string primaryName = String.Empty;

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
			// written.
			if (StringUtils.IsEmpty(PrimaryName))
			{
				throw new DnsError(DnsError.DnsServerFailureCode);
			}

			WriteDomainName(PrimaryName, destination, ref index);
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
			PrimaryName = ReadDomainName(source, ref index);
		}

		/// <summary>
		/// Clones this record.
		/// </summary>
		protected override void CreateRecord(ref DnsRecord clone)
		{
			// A null clone gets a new CNAME record. A clone of another type only receives the base
			// fields.
			if (clone == null) clone = new DnsCNAMERecord();
			if (clone is DnsCNAMERecord) 
			{
				((DnsCNAMERecord)clone).PrimaryName = PrimaryName;
			}
			base.CreateRecord (ref clone);
		}

		/// <summary>
		/// Creates a new instance of the type.
		/// </summary>
		public DnsCNAMERecord() : base()
		{
			// 5 is the DNS type code for an alias record.
			RecordType = 5;

			primaryName = String.Empty;
		}

		public string PrimaryName 
		{
			get { return primaryName; }
			set { primaryName = value; }
		}
	}
}
