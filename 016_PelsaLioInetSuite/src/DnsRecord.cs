using System;
using System.Collections;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A DNS resource record (RFC 1035 4.1.3): owner name, type, class and TTL; derived records add
	/// their data in InternalBuild and InternalParse. A record of an unknown type keeps no data.
	/// </summary>
	public class DnsRecord
	{
		private string name;
		private int recordType;
		private int recordClass;
		private long ttl;
		private int dataLength;

		/// <summary>
		/// Reads a domain name, following compression pointers (RFC 1035 4.1.4).
		/// </summary>
		protected static string ReadDomainName(byte[] source, ref int index)
		{
			StringBuilder result = new StringBuilder();
			int pos = index;
			bool jumped = false;
			int jumps = 0;
			while (pos < source.Length)
			{
				int len = source[pos];
				if (len == 0)
				{
					pos++;
					break;
				}
				if ((len & 0xc0) == 0xc0)
				{
					if (pos + 1 >= source.Length || ++jumps > 64) throw new DnsError(DnsError.DnsFormatErrorCode);
					int target = ((len & 0x3f) << 8) | source[pos + 1];
					if (!jumped) index = pos + 2;
					jumped = true;
					pos = target;
					continue;
				}
				if (pos + 1 + len > source.Length) throw new DnsError(DnsError.DnsFormatErrorCode);
				if (result.Length > 0) result.Append('.');
				result.Append(Encoding.ASCII.GetString(source, pos + 1, len));
				pos += len + 1;
			}
			if (!jumped) index = pos;
			return result.ToString();
		}

		/// <summary>
		/// Writes a domain name as length-prefixed labels ended by a zero byte.
		/// </summary>
		protected static void WriteDomainName(string name, byte[] destination, ref int index)
		{
			foreach (string label in StringUtils.ExtractWords(name, '.'))
			{
				if (label.Length > 63) throw new DnsError(DnsError.DnsFormatErrorCode);
				destination[index] = (byte) label.Length;
				index++;
				index += Encoding.ASCII.GetBytes(label, 0, label.Length, destination, index);
			}
			destination[index] = 0;
			index++;
		}

		/// <summary>
		/// Reads a character string: one length byte, then the characters.
		/// </summary>
		protected static string ReadCharacterString(byte[] source, ref int index)
		{
			int len = source[index];
			string result = Encoding.ASCII.GetString(source, index + 1, len);
			index += len + 1;
			return result;
		}

		protected static void WriteCharacterString(string text, byte[] destination, ref int index)
		{
			if (text.Length > 255) throw new DnsError(DnsError.DnsFormatErrorCode);
			destination[index] = (byte) text.Length;
			index++;
			index += Encoding.ASCII.GetBytes(text, 0, text.Length, destination, index);
		}

		/// <summary>
		/// Writes the record data; the base record has none.
		/// </summary>
		protected virtual void InternalBuild(byte[] destination, ref int index)
		{
		}

		/// <summary>
		/// Reads the record data; the base record skips it.
		/// </summary>
		protected virtual void InternalParse(byte[] source, ref int index)
		{
		}

		protected virtual void CreateRecord(ref DnsRecord clone)
		{
			if (clone == null) clone = new DnsRecord();
			clone.Name = Name;
			clone.RecordType = RecordType;
			clone.RecordClass = RecordClass;
			clone.TTL = TTL;
		}

		public DnsRecord()
		{
			name = string.Empty;
			recordType = 0;
			recordClass = 1; // IN
			ttl = 0;
		}

		/// <summary>
		/// Writes the record as a question: name, type and class.
		/// </summary>
		public void BuildQuery(byte[] destination, ref int index)
		{
			WriteDomainName(Name, destination, ref index);
			Utils.ByteArrayWriteWord(RecordType, destination, ref index);
			Utils.ByteArrayWriteWord(RecordClass, destination, ref index);
		}

		/// <summary>
		/// Reads a question: name, type and class.
		/// </summary>
		public void ParseQuery(byte[] source, ref int index)
		{
			Name = ReadDomainName(source, ref index);
			RecordType = Utils.ByteArrayReadWord(source, ref index);
			RecordClass = Utils.ByteArrayReadWord(source, ref index);
		}

		/// <summary>
		/// Writes the whole record; the data length is filled in after the data.
		/// </summary>
		public void Build(byte[] destination, ref int index)
		{
			BuildQuery(destination, ref index);
			Utils.ByteArrayWriteDWord(TTL, destination, ref index);
			int lengthPos = index;
			index += 2;
			int dataStart = index;
			InternalBuild(destination, ref index);
			dataLength = index - dataStart;
			Utils.ByteArrayWriteWord(dataLength, destination, ref lengthPos);
		}

		/// <summary>
		/// Reads the whole record; index ends after the data whatever the data parser read.
		/// </summary>
		public void Parse(byte[] source, ref int index)
		{
			ParseQuery(source, ref index);
			TTL = Utils.ByteArrayReadDWord(source, ref index);
			dataLength = Utils.ByteArrayReadWord(source, ref index);
			int dataStart = index;
			if (dataStart + dataLength > source.Length) throw new DnsError(DnsError.DnsFormatErrorCode);
			InternalParse(source, ref index);
			index = dataStart + dataLength;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public int RecordType
		{
			get { return recordType; }
			set { recordType = value; }
		}

		public int RecordClass
		{
			get { return recordClass; }
			set { recordClass = value; }
		}

		public long TTL
		{
			get { return ttl; }
			set { ttl = value; }
		}
	}

	/// <summary>
	/// A list of DNS records.
	/// </summary>
	public class DnsRecordList : CollectionBase
	{
		public DnsRecord this[int index]
		{
			get { return (DnsRecord) InnerList[index]; }
		}

		public int Add(DnsRecord record)
		{
			return InnerList.Add(record);
		}
	}
}
