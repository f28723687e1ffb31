using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Mail Exchange Server.
	/// </summary>
	public class DnsMXRecord : DnsRecord
	{
		int preference = 0;
		string mailServer = String.Empty;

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
			// The common record part is written first. The field order here must match
			// InternalParse.
			base.InternalBuild(destination, ref index);
            
			// Preference is written as a 16-bit word ahead of the server name.
			Utils.ByteArrayWriteWord(Preference, destination, ref index);
            
			// An empty server name is rejected with the server-failure code. By then the
			// preference bytes are already written and index has advanced.
			if (StringUtils.IsEmpty(MailServer))
			{
				throw new DnsError(DnsError.DnsServerFailureCode);
			}
			WriteDomainName(MailServer, destination, ref index);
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

			Preference = Utils.ByteArrayReadWord(source, ref index);

			MailServer = ReadDomainName(source, ref index);
		}

		/// <summary>
		/// Clones this record.
		/// </summary>
		protected override void CreateRecord(ref DnsRecord clone)
		{
			// A null clone gets a new MX record. A clone of another type skips the MX fields but
			// still receives the base fields.
			if (clone == null) clone = new DnsMXRecord();

			if (clone is DnsMXRecord) 
			{
				((DnsMXRecord)clone).Preference = Preference;
				((DnsMXRecord)clone).MailServer = MailServer;
			}
			 
			base.CreateRecord (ref clone);
		}

		/// <summary>
		/// Creates a new instance of the type.
		/// </summary>
		public DnsMXRecord() : base()
		{
			// 15 is the DNS type code for a mail exchanger record.
			RecordType = 15;

			preference = 0;
			mailServer = String.Empty;
		}

		/// <summary>
		/// Lower number in preference means higher preference.
		/// </summary>
		public int Preference 
		{
			get { return preference; }
			set { preference = value; }
		}

		/// <summary>
		/// The name of the mail server to handle emails of the specified domain name.
		/// </summary>
		public string MailServer 
		{
			get { return mailServer; }
			set { mailServer = value; }
		}
	}
}
