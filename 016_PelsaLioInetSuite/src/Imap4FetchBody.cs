/*
 * Writes the data an IMAP4 FETCH body section request asks for to a stream, each part sent as a
 * literal: a title line with the command and the byte count in braces, then the bytes. Build
 * either sends the whole message or loads it into a MailMessage, uppercases the section and splits
 * it on dots. BuildBodyPart then walks those words, using numbers as 1-based indexes into nested
 * multipart bodies and HEADER, FIELDS, NOT, MIME or TEXT to choose what to send. Line text is read
 * from the DataStringCollection, or from a part's RawHeader for header fields, with parsed bodies
 * supplying line offsets, counts and sizes.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Builds the body sections of the IMAP4 FETCH response.
	/// </summary>
	public sealed class Imap4FetchBody
	{

		/// <summary>
		/// Writes the literal prefix encoded in the message's charset; for a size of 120 the line
		/// ends in " {120}" followed by CRLF.
		/// </summary>
		private static void BuildBodyPartTitle(string command, long dataSize, string charSet, Stream response)
		{
			byte[] result = Translator.GetBytes(command + " {" + dataSize.ToString() + "}\r\n", charSet);
			response.Write(result, 0, result.Length);
		}

		/// <summary>
		/// Sends a run of message lines, each followed by CRLF. With a body, lines start at its
		/// RawStart when the header is wanted and at EncodedStart otherwise, and the line count and
		/// size come from the body; without a body the whole message is sent.
		/// </summary>
		private static void BuildBodyContent(DataStringCollection message, MessageBody body, string command, Stream response, bool returnHeader)
		{
			int startLine;
			int endLine;
			long size;

			if (body != null)
			{
				if (returnHeader)
				{
					startLine = (int)body.RawStart;
				}
				else
				{
					startLine = (int)body.EncodedStart;
				}
				endLine = body.EncodedLines;
				size = body.EncodedSize;
			}
			else
			{
				startLine = 0;
				endLine = message.Count;
				size = message.StringsSize;
			}

			int i;
			int j;
			// For a header only, the size is recounted over the lines from startLine up to and
			// including the first empty line, adding 2 bytes of CRLF to each. Lines of 10 and 20
			// bytes followed by a blank one give 12 + 22 + 2 = 36 bytes and 3 lines.
			if (returnHeader)
			{
				size = 0;
				endLine = message.Count;
				for (i = 0; i < endLine; i++)
				{
					j = i + startLine;
					if (j >= message.Count)
					{
						endLine = i + 1;
						break;
					}
					byte[] data = message.GetData(j);
					size += data.Length + 2;
					if (data.Length == 0)
					{
						endLine = i + 1;
						break;
					}
				}
			}

			// The title carries the byte count and must come before the data, so the size is
			// settled before anything is written.
			BuildBodyPartTitle(command, size, message.CharSet, response);

			// Indexes are offsets from startLine, and the loop stops early at the end of the
			// message.
			for (i = 0; i < endLine; i++)
			{
				j = i + startLine;
				if (j >= message.Count)
				{
					break;
				}
				byte[] data = message.GetData(j);
				response.Write(data, 0, data.Length);
				response.WriteByte(0x0D);
				response.WriteByte(0x0A);
			}
		}

		/// <summary>
		/// Depth-first search that writes only the first TextBody it finds, descending into
		/// multipart children. It returns false when there is none, so the caller can fall back.
		/// </summary>
		private static bool BuildTextBody(DataStringCollection message, MessageBodyList bodies, string command, Stream response)
		{
			foreach (MessageBody item in bodies)
			{
				if (item is MultipartBody)
				{
					if (BuildTextBody(message, ((MultipartBody)item).Bodies, command, response))
					{
						return true;
					}
				}
				else if (item is TextBody)
				{
					BuildBodyContent(message, item, command, response, false);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// fetchFields is the last dotted word, such as "FIELDS (FROM TO)" or "NOT (FROM)". It must
		/// split into exactly two non-empty words, and the second holds the field names.
		/// </summary>
		private static void BuildBodyFields(DataStringCollection message, MessageBody body, string command, string fetchFields, Stream response, bool isNot)
		{
			// "(header_list)"
			// "header_list"
			string[] parts = StringUtils.ExtractQuotedWords(fetchFields, ' ', new char[] { '(' }, new char[] { ')' }, false);

			string result = string.Empty;
			if ((parts.Length == 2) && (parts[0].Length != 0) && (parts[1].Length != 0))
			{
				string[] names = StringUtils.ExtractQuotedWords(parts[1], ' ', new char[] { '"' }, new char[] { '"' }, false);

				HeaderFieldList fields = new HeaderFieldList();

				// Header lines come from the whole message, or from the selected part's RawHeader.
				IList raw = message;
				if (body != null)
				{
					raw = body.RawHeader;
				}

				HeaderFieldList.GetHeaderFieldList(0, raw, fields);

				// With NOT, each header field whose uppercased name is absent from the list is
				// sent. The names were uppercased in Build, so the match ignores the client's
				// case.
				if (isNot)
				{
					foreach (HeaderField field in fields)
					{
						if (Array.IndexOf(names, field.Name.ToUpper(CultureInfo.InvariantCulture)) < 0)
						{
							result += field.Name;
							result = result + ": " + HeaderFieldList.GetHeaderFieldValue(raw, field) + "\r\n";
						}
					}
				}
				else
				{
					// Otherwise fields are sent in the requested order, with the name's case taken
					// from the header line itself. Names missing from the header are skipped.
					foreach (string name in names)
					{
						HeaderField field = fields[name];
						if (field != null)
						{
							result += ((string)raw[field.Index]).Substring(0, field.Name.Length);
							result = result + ": " + HeaderFieldList.GetHeaderFieldValue(raw, field) + "\r\n";
						}
					}
				}
				// A blank line ends a non-empty header block.
				if (!StringUtils.IsEmpty(result))
				{
					result += "\r\n";
				}
			}
			// When no field matched, or the request did not split into two words, NIL is written
			// in place of a literal.
			if (StringUtils.IsEmpty(result))
			{
				byte[] data = Translator.GetBytes(command + " NIL", message.CharSet);
				response.Write(data, 0, data.Length);
			}
			else
			{
				byte[] data = Translator.GetBytes(result, message.CharSet);
				BuildBodyPartTitle(command, data.Length, message.CharSet, response);
				response.Write(data, 0, data.Length);
			}
		}

		/// <summary>
		/// Walks the dotted section words recursively. For "2.1.TEXT", "2" selects the second body,
		/// "1" the first child of that body, and TEXT is resolved with that child as parent. An
		/// index out of range, or a number under a non-multipart part, sends the parent's content,
		/// which is the whole message when parent is null. Words other than a number, HEADER, MIME
		/// or TEXT write nothing.
		/// </summary>
		private static void BuildBodyPart(DataStringCollection message, MessageBodyList bodies, MessageBody parent, 
			string command, string[] bodyPart, Stream response)
		{
			if ((bodyPart == null) || (bodyPart.Length == 0))
			{
				return;
			}

			int num;
			if (int.TryParse(bodyPart[0], out num))
			{
				num--; //to make this zero-based

				if ((bodies != null) && (num > -1) && (num < bodies.Count))
				{
					MessageBody body = bodies[num];
					if (bodyPart.Length > 1)
					{
						string[] newPart = new String[bodyPart.Length - 1];
						Array.Copy(bodyPart, 1, newPart, 0, newPart.Length);
						if (body is MultipartBody)
						{
							BuildBodyPart(message, ((MultipartBody)body).Bodies, body, command, newPart, response);
						}
						else
						{
							BuildBodyPart(message, null, body, command, newPart, response);
						}
					}
					else
					{
						BuildBodyContent(message, body, command, response, false);
					}
				}
				else
				{
					BuildBodyContent(message, parent, command, response, false);
				}
			}
			else
			{
				if (bodyPart[0] == "HEADER")
				{
					// HEADER.FIELDS.NOT splits into three words, so the field list is in the third
					// word; HEADER.FIELDS keeps it in the second.
					if ((bodyPart.Length > 1) && (bodyPart[1].IndexOf("FIELDS") > -1))
					{
						if ((bodyPart.Length > 2) && (bodyPart[2].IndexOf("NOT") > -1))
						{
							BuildBodyFields(message, parent, command, bodyPart[2], response, true);
						}
						else
						{
							BuildBodyFields(message, parent, command, bodyPart[1], response, false);
						}
					}
					else
					{
						BuildBodyContent(message, parent, command, response, true);
					}
				} 
				else if (bodyPart[0] == "MIME")
				{
					BuildBodyContent(message, parent, command, response, true);
				} 
				else if (bodyPart[0] == "TEXT")
				{
					// TEXT picks the first text part among the current bodies, and falls back to
					// the parent's encoded content.
					if (bodies != null)
					{
						if (!BuildTextBody(message, bodies, command, response))
						{
							BuildBodyContent(message, parent, command, response, false);
						}
					}
					else
					{
						BuildBodyContent(message, parent, command, response, false);
					}
				}
			}
		}


		//Methods
		/// <summary>
		/// Builds the FETCH command in accordance with RFC3501
		/// </summary>
		///<param name="message">The source message</param>
		///<param name="command">Passed to the method from Imap4Command</param>
		///<param name="bodyPart">The requested body section</param>
		///<param name="response">Where to store data</param>
		public static void Build(DataStringCollection message, string command, string bodyPart, Stream response)
		{
			// An empty section sends the whole message as one literal, sized by StringsSize.
			if (StringUtils.IsEmpty(bodyPart))
			{
				BuildBodyPartTitle(command, message.StringsSize, message.CharSet, response);
				message.SaveToStream(response);
			}
			else
			{
				// The MailMessage is used only to locate parts and is disposed once writing ends.
				using (MailMessage mailMessage = new MailMessage())
				{
					mailMessage.LoadMessage(message);

					bodyPart = bodyPart.ToUpper(CultureInfo.InvariantCulture);
					BuildBodyPart(message, mailMessage.Bodies, null, command, StringUtils.ExtractWords(bodyPart, new char[] { '.' }), response);
				}
			}
		}

	}

}
