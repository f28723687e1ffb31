using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Contains textual information about a host or a domain.
	/// </summary>
	public class DnsTXTRecord : DnsRecord
	{
		string text = String.Empty;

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
            
			// Empty text is rejected with the server-failure code, after the base part is written.
			if (StringUtils.IsEmpty(Text))
			{
				throw new DnsError(DnsError.DnsServerFailureCode);
			}
			// Written as a DNS character string rather than a domain name.
			WriteCharacterString(Text, destination, ref index);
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

			// Reads one character string and advances index past it.
			Text = ReadCharacterString(source, ref index);
		}

		/// <summary>
		/// Clones this record.
		/// </summary>
		protected override void CreateRecord(ref DnsRecord clone)
		{
			// A null clone gets a new TXT record. A clone of another type only receives the base
			// fields.
			if (clone == null) clone = new DnsTXTRecord();
			if (clone is DnsTXTRecord) 
			{
				((DnsTXTRecord)clone).Text = Text;
			}
			base.CreateRecord (ref clone);
		}

		/// <summary>
		/// Creates a new instance of the type.
		/// </summary>
		public DnsTXTRecord() : base()
		{
			// 16 is the DNS type code for a text record.
			RecordType = 16;

			text = String.Empty;
		}

		public string Text 
		{
			get { return text; }
			set { text = value; }
		}
	}
}
