/*
 * Builds the IMAP ENVELOPE and BODYSTRUCTURE fetch items for one message held as a collection of
 * raw text lines, and writes each as bytes in the message's charset to a response stream.
 * Imap4FetchEnvelope parses the header fields once, then formats each field in a fixed order as a
 * quoted string, the NIL atom or a list of address structures. Imap4FetchBodyStructure loads the
 * lines into a MailMessage. UUEncoded messages are reported as a single plain text part sized from
 * the raw lines. MIME messages are described by walking their body list, recursing into nested
 * multipart bodies.
 */
using System;
using System.IO;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Imap4FetchEnvelope class.
	/// </summary>
	public sealed class Imap4FetchEnvelope
	{

		/// <summary>
		/// Wraps text in double quotes as an IMAP quoted string; anything StringUtils.IsEmpty
		/// reports as empty becomes the bare NIL atom, so a missing header field fills its slot
		/// with NIL.
		/// </summary>
		private static string Normalize(string source)
		{
			if (StringUtils.IsEmpty(source))
			{
				return "NIL";
			}

			return "\"" + source + "\"";
		}

		/// <summary>
		/// Produces an IMAP literal: a {count} prefix, CRLF, then the text, where the count is the
		/// string's Length, so "Bob" gives "{3}\r\nBob"; empty input gives NIL.
		/// </summary>
		private static string NormalizeName(string source)
		{
			if (StringUtils.IsEmpty(source))
			{
				return "NIL";
			}

			return "{" + source.Length.ToString(CultureInfo.InvariantCulture) + "}\r\n" + source;
		}

		/// <summary>
		/// Looks the header up in the field list that Build already parsed, so the message lines
		/// are not scanned again for each field.
		/// </summary>
		private static string GetField(DataStringCollection source, HeaderFieldList fieldList, string name)
		{
			string value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, name);
			return Normalize(value);
		}

		private static string GetSubjectField(DataStringCollection source, HeaderFieldList fieldList)
		{
			string value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Subject");
			// GetHeaderFieldValue gives "" rather than null for a missing field, and escaping leaves
			// "" empty, so Normalize still answers NIL for it.
			return Normalize(value.Replace("\\", "\\\\").Replace("\"", "\\\""));
		}

		private static string GetMBName(string email)
		{
			if (StringUtils.IsEmpty(email))
			{
				return string.Empty;
			}

			int pos = email.IndexOf('@');
			
			if (pos > -1)
			{
				return email.Substring(0, pos);
			}
			return string.Empty; 
		}

		private static string GetDName(string email)
		{
			if (StringUtils.IsEmpty(email))
			{
				return string.Empty;
			}

			int pos = email.IndexOf('@');
			
			if (pos > -1)
			{
				return email.Substring(pos + 1);
			}

			return email;
		}

		/// <summary>
		/// Splits a header on commas and emits one address structure per item: a name literal, NIL
		/// in the second slot, then the quoted mailbox and host. All structures are concatenated
		/// and the whole run is wrapped in one more pair of parentheses.
		/// </summary>
		private static string GetMails(DataStringCollection source, HeaderFieldList fieldList, string name)
		{
			string value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, name);
			string[] items = StringUtils.GetStringArray(value, ',');
			value = string.Empty;

			// A single EmailAddressItem is reused; each pass sets FullAddress and reads Name and
			// Email straight after, before the next item is assigned.
			EmailAddressItem email = new EmailAddressItem();

			foreach (string item in items)
			{
				email.FullAddress = item;
				value = value + "(" + NormalizeName(email.Name) + " NIL " + Normalize(GetMBName(email.Email)) + 
					" " + Normalize(GetDName(email.Email)) + ")";
			}
			
			// A header that yields no items leaves value empty, so the result is NIL rather than
			// an empty "()" list.
			if (StringUtils.IsEmpty(value))
			{
				return "NIL";
			}

			return "(" + value + ")";
		}

		/// <summary>
		/// Parses provided message data and builds Envelope structure.
		/// </summary>
		/// <param name="message">Search data.</param>
		/// <param name="response">Output stream.</param>
		public static void Build(DataStringCollection message, Stream response)
		{
			HeaderFieldList fieldList = new HeaderFieldList();
			HeaderFieldList.GetHeaderFieldList(0, message, fieldList);

			// Slots are positional and each is followed by one space: date, subject, from, sender,
			// reply-to, to, cc, bcc, a NIL, then message id; reordering these lines changes the
			// meaning of the response.
			string value = GetField(message, fieldList, "Date") + " ";
			value = value + GetSubjectField(message, fieldList) + " ";
			string fromList = GetMails(message, fieldList, "From");
			value = value + fromList + " ";
			string senderList = GetMails(message, fieldList, "Sender");
			// With no Sender header, the From list is repeated in the sender slot, so that slot is
			// NIL only when From is also missing.
			if (senderList == "NIL")
			{
				senderList = fromList;
			}
			value = value + senderList + " ";
			value = value + GetMails(message, fieldList, "Reply-To") + " ";
			value = value + GetMails(message, fieldList, "To") + " ";
			value = value + GetMails(message, fieldList, "Cc") + " ";
			value = value + GetMails(message, fieldList, "Bcc") + " ";
			// This slot is always written as NIL; no header is read for it.
			value = value + "NIL ";
			value = value + GetField(message, fieldList, "Message-ID");
			
			value = "ENVELOPE (" + value + ")";
			// The text is converted with the message's own CharSet, so the bytes written match the
			// encoding of the lines it came from.
			byte[] buffer = Translator.GetBytes(value, message.CharSet);
			response.Write(buffer, 0, buffer.Length);
		}
	}

	/// <summary>
	/// Imap4FetchBodyStructure class.
	/// </summary>
	public sealed class Imap4FetchBodyStructure
	{

		/// <summary>
		/// Treats everything after the first empty line as the body. Size adds each body line's
		/// length plus 2 for its CRLF, so body lines "abc" and "de" give 5 + 4 = 9. Lines first
		/// holds the index of the blank line and is then turned into a count: 10 lines with the
		/// blank at index 3 gives 10 - 3 - 1 = 6. If no blank line exists, both stay 0.
		/// </summary>
		private static void GetUueBodySize(DataStringCollection message, ref int size, ref int lines)
		{
			size = 0;
			lines = 0;
			
			bool body = false;
			for (int i = 0; i < message.Count; i++)
            {
				if (body)
				{
					size += message.GetData(i).Length + "\r\n".Length;
				}
				else if (message.GetData(i).Length == 0)
				{
					body = true;
					lines = i;
				}
			}

			if (lines > 0)
			{
				lines = message.Count - lines - 1;
			}
		}

		/// <summary>
		/// Text parts report encoded size and line count; every other type reports the size only.
		/// The type is compared with its quotes because ExtractContentTypeParts wraps it in them.
		/// </summary>
		private static string GetMimeBodySize(MessageBody body)
		{
			string type = string.Empty;
			string subType = string.Empty;
			ExtractContentTypeParts(body.ContentType, ref type, ref subType);

			if (!StringUtils.IsEmpty(type) && (type.ToUpper(CultureInfo.InvariantCulture) == "\"TEXT\""))
			{
				return string.Format("{0} {1} ", body.EncodedSize, body.EncodedLines);
			}
			return string.Format("{0} ", body.EncodedSize);
		}

		/// <summary>
		/// Builds one structure per body in the list, in list order. Nested multipart bodies
		/// recurse through this same method before their own subtype and boundary are appended.
		/// </summary>
		private static string GetMimeBodyStructure(MessageBodyList bodies)
		{
			// Indexed by (int)body.Encoding, so position i here must line up with encoding enum
			// value i.
			string[] encodings = {"\"7bit\"", "\"quoted-printable\"", "\"base64\"", "NIL", "\"8bit\""};
			string structure = string.Empty;

			foreach (MessageBody body in bodies)
			{
				// Each body is wrapped in its own parentheses only when the list holds more than
				// one, so a single body is emitted bare.
				if (bodies.Count > 1)
				{
					structure += "(";
				}

				if (body is TextBody)
				{
					string type = string.Empty;
					string subType = string.Empty;
					ExtractContentTypeParts(body.ContentType, ref type, ref subType);
					structure += string.Format("{0} {1} ", type, subType);
					if (!StringUtils.IsEmpty(((TextBody)body).CharSet))
					{
						structure += string.Format("(\"charset\" \"{0}\") ", ((TextBody)body).CharSet);
					}
					// The two NILs fill the id and description slots, ahead of the transfer
					// encoding.
					structure = structure + "NIL NIL " + encodings[(int)body.Encoding] + " ";
					structure += GetMimeBodySize(body);
					structure += "NIL NIL NIL";
				}
				else if (body is AttachmentBody)
				{
					string type = string.Empty;
					string subType = string.Empty;
					ExtractContentTypeParts(body.ContentType, ref type, ref subType);
					structure += string.Format("{0} {1} ", type, subType);
					structure += string.Format("(\"name\" \"{0}\") ", ((AttachmentBody)body).FileName);
					// A content id without a leading '<' gets angle brackets added, so "img1"
					// becomes "<img1>" in the id slot.
					string id = ((AttachmentBody)body).ContentID;
					if (!StringUtils.IsEmpty(id))
					{
						if (id[0] != '<')
						{
							id = "<" + id + ">";
						}
						structure = structure + "\"" + id + "\" NIL ";
						structure = structure + encodings[(int)body.Encoding] + " ";
						structure += GetMimeBodySize(body);
						structure += "NIL NIL NIL";
					}
					else
					{
						// Without a content id, the part is described with an attachment
						// disposition that carries the file name instead.
						structure = structure + "NIL NIL " + encodings[(int)body.Encoding] + " ";
						structure += GetMimeBodySize(body);
						structure += string.Format("NIL (\"attachment\" (\"filename\" \"{0}\")) NIL", ((AttachmentBody)body).FileName);
					}
				}
				else if (body is MultipartBody)
				{
					// Children come first; the type read here is thrown away, and the variable is
					// reused for the optional "type" parameter. Trim removes the trailing space
					// before the subtype, parameter list and two NILs are appended.
					structure += GetMimeBodyStructure(((MultipartBody)body).Bodies);
					string type = string.Empty;
					string subType = string.Empty;
					ExtractContentTypeParts(body.ContentType, ref type, ref subType);
					
					type = string.Empty;
					if (!StringUtils.IsEmpty(((MultipartBody)body).ContentSubType))
					{
						type = string.Format("\"type\" \"{0}\" ", ((MultipartBody)body).ContentSubType);
					}

					structure = structure.Trim() + string.Format(" {0} ({1}\"boundary\" \"{2}\") NIL NIL", subType, type, 
						((MultipartBody)body).Boundary);
				}


				if (bodies.Count > 1)
				{
					structure += ")";
				}
			}
			return structure;
		}

		/// <summary>
		/// Both results default to NIL. Each piece that StringUtils.ExtractQuotedWords yields when
		/// splitting on '/' is wrapped in quotes, so pieces text and plain give "\"text\"" and
		/// "\"plain\"".
		/// </summary>
		private static void ExtractContentTypeParts(string contentType, ref string type, ref string subType)
		{
			type = "NIL";
			subType = "NIL";

			string[] pieces = StringUtils.ExtractQuotedWords(contentType, '/');
			if (pieces.Length > 0)
			{
				type = "\"" + pieces[0] + "\"";
			}
			if (pieces.Length > 1)
			{
				subType = "\"" + pieces[1] + "\"";
			}
		}

		/// <summary>
		/// Parses provided message data and builds Body Structure structure.
		/// </summary>
		/// <param name="message">Search data.</param>
		/// <param name="response">Output stream.</param>
		public static void Build(DataStringCollection message, Stream response)
		{
			using (MailMessage mailMessage = new MailMessage())
			{
				// LoadMessage parses the lines into format, bodies, boundary and content type. The
				// using block disposes the MailMessage after the bytes are written.
				mailMessage.LoadMessage(message);

				string value = string.Empty;

				// UUEncoded messages are always reported as one 7BIT text/plain part, with size
				// and line count taken from the raw lines.
				if (mailMessage.MessageFormat == MessageFormat.UUEncode)
				{
					int size = 0;
					int lines = 0;
					GetUueBodySize(message, ref size, ref lines);
					value = string.Format("\"TEXT\" \"PLAIN\" NIL NIL NIL \"7BIT\" {0} {1} NIL NIL NIL", size, lines);
				}
				else
				{
					value = GetMimeBodyStructure(mailMessage.Bodies);

					// The top-level multipart tail is added only when there are several bodies and
					// a boundary, mirroring the nested multipart case in GetMimeBodyStructure.
					if ((mailMessage.Bodies.Count > 1) && !StringUtils.IsEmpty(mailMessage.Boundary))
					{
						string type = string.Empty;
						string subType = string.Empty;
						ExtractContentTypeParts(mailMessage.ContentType, ref type, ref subType);
					
						type = string.Empty;
						if (!StringUtils.IsEmpty(mailMessage.ContentSubType))
						{
							type = string.Format("\"type\" \"{0}\" ", mailMessage.ContentSubType);
						}

						value = value.Trim() + string.Format(" {0} ({1}\"boundary\" \"{2}\") NIL NIL", subType, type, 
							mailMessage.Boundary);
					}
				}
				value = "BODYSTRUCTURE (" + value + ")";
				byte[] buffer = Translator.GetBytes(value, message.CharSet);
				response.Write(buffer, 0, buffer.Length);
			}
		}
	}
}
