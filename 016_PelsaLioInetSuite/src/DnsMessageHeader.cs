/*
 * Reads and writes the fixed 12-byte DNS message header. It holds an ID word, a flags word and
 * four section counts. The flags word packs the QR bit, opcode, AA, TC, RD, RA and response code.
 * Build and Parse move the shared index forward by exactly 12 bytes, so the question and record
 * sections start where the header ends. Clear resets the header to an empty query.
 */
using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The 12-byte header of a DNS message (RFC 1035 4.1.1).
	/// </summary>
	public class DnsMessageHeader
	{
		private int id;
		private bool isQuery;
		private int opCode;
		private bool isAuthoritativeAnswer;
		private bool isTruncated;
		private bool isRecursionDesired;
		private bool isRecursionAvailable;
		private int responseCode;
		private int queryCount;
		private int answerCount;
		private int nameServerCount;
		private int additionalCount;

		public DnsMessageHeader()
		{
			Clear();
		}

		public void Clear()
		{
			id = 0;
			// A cleared header is a query, which matches QR = 0.
			isQuery = true;
			opCode = 0;
			isAuthoritativeAnswer = false;
			isTruncated = false;
			isRecursionDesired = false;
			isRecursionAvailable = false;
			responseCode = 0;
			queryCount = 0;
			answerCount = 0;
			nameServerCount = 0;
			additionalCount = 0;
		}

		/// <summary>
		/// Writes six words in the order Parse reads them, so destination needs 12 free bytes from
		/// index.
		/// </summary>
		public void Build(byte[] destination, ref int index)
		{
			Utils.ByteArrayWriteWord(ID, destination, ref index);
			// For example, a response with RD, RA and RCODE 3 gives 0x8000 | 0x0100 | 0x0080 | 3 =
			// 0x8183. OpCode and ResponseCode are masked to four bits so larger values cannot
			// spill into other flags.
			int flags = (IsQuery ? 0 : 0x8000) | ((OpCode & 0x0f) << 11)
				| (IsAuthoritativeAnswer ? 0x0400 : 0) | (IsTruncated ? 0x0200 : 0)
				| (IsRecursionDesired ? 0x0100 : 0) | (IsRecursionAvailable ? 0x0080 : 0)
				| (ResponseCode & 0x0f);
			Utils.ByteArrayWriteWord(flags, destination, ref index);
			Utils.ByteArrayWriteWord(QueryCount, destination, ref index);
			Utils.ByteArrayWriteWord(AnswerCount, destination, ref index);
			Utils.ByteArrayWriteWord(NameServerCount, destination, ref index);
			Utils.ByteArrayWriteWord(AdditionalCount, destination, ref index);
		}

		public void Parse(byte[] source, ref int index)
		{
			// Fewer than 12 bytes left cannot hold a header, so the datagram is rejected before
			// any field is read.
			if (source.Length - index < 12) throw new DnsError(DnsError.DnsDatagramInvalid, DnsError.DnsDatagramInvalidCode);
			ID = Utils.ByteArrayReadWord(source, ref index);
			int flags = Utils.ByteArrayReadWord(source, ref index);
			IsQuery = (flags & 0x8000) == 0;
			// The opcode sits in bits 11 to 14, so shifting right by 11 and masking with 0x0f
			// recovers the value Build wrote.
			OpCode = (flags >> 11) & 0x0f;
			IsAuthoritativeAnswer = (flags & 0x0400) != 0;
			IsTruncated = (flags & 0x0200) != 0;
			IsRecursionDesired = (flags & 0x0100) != 0;
			IsRecursionAvailable = (flags & 0x0080) != 0;
			// Bits 4 to 6 (the Z field) are neither read here nor written by Build.
			ResponseCode = flags & 0x0f;
			QueryCount = Utils.ByteArrayReadWord(source, ref index);
			AnswerCount = Utils.ByteArrayReadWord(source, ref index);
			NameServerCount = Utils.ByteArrayReadWord(source, ref index);
			AdditionalCount = Utils.ByteArrayReadWord(source, ref index);
		}

		public int ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// True for a query, false for a response (the QR bit).
		/// </summary>
		public bool IsQuery
		{
			get { return isQuery; }
			set { isQuery = value; }
		}

		public int OpCode
		{
			get { return opCode; }
			set { opCode = value; }
		}

		public bool IsAuthoritativeAnswer
		{
			get { return isAuthoritativeAnswer; }
			set { isAuthoritativeAnswer = value; }
		}

		public bool IsTruncated
		{
			get { return isTruncated; }
			set { isTruncated = value; }
		}

		public bool IsRecursionDesired
		{
			get { return isRecursionDesired; }
			set { isRecursionDesired = value; }
		}

		public bool IsRecursionAvailable
		{
			get { return isRecursionAvailable; }
			set { isRecursionAvailable = value; }
		}

		public int ResponseCode
		{
			get { return responseCode; }
			set { responseCode = value; }
		}

		public int QueryCount
		{
			get { return queryCount; }
			set { queryCount = value; }
		}

		public int AnswerCount
		{
			get { return answerCount; }
			set { answerCount = value; }
		}

		public int NameServerCount
		{
			get { return nameServerCount; }
			set { nameServerCount = value; }
		}

		public int AdditionalCount
		{
			get { return additionalCount; }
			set { additionalCount = value; }
		}
	}
}
