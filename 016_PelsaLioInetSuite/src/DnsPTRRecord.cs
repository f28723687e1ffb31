using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// IP Address -&gt; Host Name record.
	/// </summary>
	public class DnsPTRRecord : DnsRecord
	{
		string domainName = String.Empty;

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
			if (StringUtils.IsEmpty(DomainName))
			{
				throw new DnsError(DnsError.DnsServerFailureCode);
			}

			WriteDomainName(DomainName, destination, ref index);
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
			DomainName = ReadDomainName(source, ref index);
		}

		/// <summary>
		/// Clones this record.
		/// </summary>
		protected override void CreateRecord(ref DnsRecord clone)
		{
			// A null clone gets a new PTR record. A clone of another type only receives the base
			// fields.
			if (clone == null) clone = new DnsPTRRecord();
			if (clone is DnsPTRRecord) 
			{
				((DnsPTRRecord)clone).DomainName = DomainName;
			}
			base.CreateRecord (ref clone);
		}

		/// <summary>
		/// Creates a new instance of the type.
		/// </summary>
		public DnsPTRRecord() : base()
		{
			// 12 is the DNS type code for a pointer record.
			RecordType = 12;

			domainName = String.Empty;
		}

		public string DomainName 
		{
			get { return domainName; }
			set { domainName = value; }
		}
	}
}
