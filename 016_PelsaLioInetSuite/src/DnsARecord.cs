using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Host Name -&gt; IP Address record.
	/// </summary>
	public class DnsARecord : DnsRecord
	{
		string ipAddress = String.Empty;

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
			if (StringUtils.IsEmpty(IPAddress))
			{
				throw new DnsError(DnsError.DnsServerFailureCode);
			}

			// Only dotted four-part IPv4 text is accepted; anything else raises the server-failure
			// code.
			string[] parts = IPAddress.Split('.');
			if (parts == null || parts.Length != 4)
			{
				throw new DnsError(DnsError.DnsServerFailureCode);
			}

			try
			{
				// byte.Parse rejects parts above 255 or non-numeric parts. Any failure is wrapped
				// in a DnsError with the original exception inside. index advances only after all
				// four bytes are written.
				destination[index] = byte.Parse(parts[0]);
				destination[index + 1] = byte.Parse(parts[1]);
				destination[index + 2] = byte.Parse(parts[2]);
				destination[index + 3] = byte.Parse(parts[3]);
				index += 4;
			}
			catch(Exception ex)
			{
				throw new DnsError(
					DnsError.DnsServerFailure, DnsError.DnsServerFailureCode, ex);
			}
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

			IPAddress = String.Format("{0}.{1}.{2}.{3}", 
				source[index], source[index + 1], 
				source[index + 2], source[index + 3]);

			index += 4;
		}

		/// <summary>
		/// Clones this record.
		/// </summary>
		protected override void CreateRecord(ref DnsRecord clone)
		{
			if (clone == null) clone = new DnsARecord();
			if (clone is DnsARecord) 
			{
				((DnsARecord)clone).IPAddress = IPAddress;
			}
			base.CreateRecord (ref clone);
		}

		/// <summary>
		/// Creates a new instance of the type.
		/// </summary>
		public DnsARecord() : base()
		{
			// 1 is the DNS type code for an address record.
			RecordType = 1;

			ipAddress = String.Empty;
		}

		/// <summary>
		/// Contains a dotted IP address. The IPv6 format is not supported.
		/// </summary>
		public string IPAddress 
		{
			get { return ipAddress; }
			set { ipAddress = value; }
		}
	}
}
