/*
 * Holds one message as header fields plus a list of bodies, and converts between that and a list
 * of text lines. LoadMessage clears the message, reads the header with HeaderFieldList, then picks
 * one path: a multipart type with a boundary goes through ParseMultipart and ParseBody, which call
 * each other for nested parts; a missing Content-Type goes through ParseUUEncoded; anything else
 * becomes a single body. SaveMessage runs the other way, writing the encoded header fields and
 * then the bodies, using AddMultipart for multipart content. Property setters raise Changed
 * through Update, which stays silent while a BeginUpdate is pending.
 */
namespace PelsaLio.InetSuite
{
	using System;
	using System.IO;
	using System.Text;
	using System.Globalization;
	using System.Collections;
	using System.ComponentModel;

	/// <summary>
	/// A mail message or news article: its header fields and its bodies (text, attachments,
	/// nested multiparts). <see cref="LoadMessage"/> parses message lines, <see cref="SaveMessage"/>
	/// builds them.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(MailMessage), "MailMessage.bmp")]
	public class MailMessage : Component
	{
		/// <summary>
		/// Keys into the Component's Events list; each event stores its handlers under one of these
		/// objects.
		/// </summary>
		private static readonly object dataAdded = new object();
		private static readonly object encodingProgress = new object();
		private static readonly object changed = new object();

		/// <summary>
		/// Index 0 is "Jan", so a month number is the index plus one; the code reads only the first
		/// twelve entries.
		/// </summary>
		private static readonly string[] MonthNames = DateTimeFormatInfo.InvariantInfo.AbbreviatedMonthNames;

		private string from;
		private string to;
		private string cc;
		private string bcc;
		private string replyTo;
		private string subject;
		private DateTime date;
		private string messageID;
		/// <summary>
		/// Null when the loaded header has no such field, so SaveMessage then writes no References
		/// line.
		/// </summary>
		private string[] references;
		private string[] newsGroups;
		private string contentType;
		private string contentSubType;
		private string boundary;
		private string charSet;
		private EncodeMethod encoding;
		/// <summary>
		/// Line length handed to the header encoder; the constructor sets it and Clear leaves it
		/// unchanged.
		/// </summary>
		private int charsPerLine;
		private MessageFormat messageFormat;
		/// <summary>
		/// Whole header lines that SaveMessage copies verbatim after the standard fields.
		/// </summary>
		private string[] extraFields;
		/// <summary>
		/// The raw header lines of the last loaded message, header fields only.
		/// </summary>
		private StringCollectionEx header;
		private MessageBodyList bodies;
		/// <summary>
		/// Depth of nested BeginUpdate calls; Changed is raised only at zero.
		/// </summary>
		private int updateCount;

		#region Parsing

		/// <summary>
		/// Splits on commas outside quotes and angle brackets and drops empty items. For example,
		/// "Doe, J" &lt;j@x&gt;, k@y gives two items, and a@b,,c@d also gives two. Quote characters
		/// are kept in the items.
		/// </summary>
		private static string[] SplitAddresses(string value)
		{
			// Commas inside quotes or angle brackets do not separate addresses.
			ArrayList list = new ArrayList();
			StringBuilder item = new StringBuilder();
			bool quoted = false;
			int angle = 0;
			foreach (char c in value)
			{
				// A quote toggles the quoted state even inside angle brackets.
				if (c == '"') quoted = !quoted;
				if (!quoted && c == '<') angle++;
				// The angle > 0 test stops a stray '>' from driving the depth negative.
				if (!quoted && c == '>' && angle > 0) angle--;
				if (c == ',' && !quoted && angle == 0)
				{
					if (item.ToString().Trim().Length > 0) list.Add(item.ToString().Trim());
					item.Length = 0;
					continue;
				}
				item.Append(c);
			}
			// The text after the last separating comma is the final item.
			if (item.ToString().Trim().Length > 0) list.Add(item.ToString().Trim());
			return (string[]) list.ToArray(typeof(string));
		}

		/// <summary>
		/// Each address is decoded on its own with the message charset, and the results are joined
		/// with ", ", so the original spacing between addresses is not kept.
		/// </summary>
		private string DecodeAddressList(string value)
		{
			string[] items = SplitAddresses(value);
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = DecodeEmail(items[i], charSet);
			}
			return string.Join(", ", items);
		}

		/// <summary>
		/// Matching ignores case and surrounding spaces; any other value, such as 7bit or an empty
		/// string, maps to None.
		/// </summary>
		private static EncodeMethod ParseEncoding(string value)
		{
			value = value.Trim().ToLower(CultureInfo.InvariantCulture);
			if (value == "quoted-printable") return EncodeMethod.QuotedPrintable;
			if (value == "base64") return EncodeMethod.Base64;
			return EncodeMethod.None;
		}

		/// <summary>
		/// Content-Type is read before the address and subject fields because charSet must be set
		/// before DecodeEmail and DecodeField use it as the default charset.
		/// </summary>
		private void ParseMessageHeader(IList source, HeaderFieldList fields, int bodyStart)
		{
			for (int i = 0; i < bodyStart; i++)
			{
				header.Add((string) source[i]);
			}

			string value = HeaderFieldList.GetHeaderFieldValue(source, fields, "Content-Type");
			// The value read with an empty parameter name is what later tests compare with
			// "multipart/", so it serves as the media type.
			contentType = HeaderFieldList.GetHeaderFieldValueItem(value, "");
			boundary = HeaderFieldList.GetHeaderFieldValueItem(value, "boundary=");
			contentSubType = HeaderFieldList.GetHeaderFieldValueItem(value, "type=");
			charSet = HeaderFieldList.GetHeaderFieldValueItem(value, "charset=");
			encoding = ParseEncoding(HeaderFieldList.GetHeaderFieldValue(source, fields, "Content-Transfer-Encoding"));

			from = DecodeEmail(HeaderFieldList.GetHeaderFieldValue(source, fields, "From"), charSet);
			to = DecodeAddressList(HeaderFieldList.GetHeaderFieldValue(source, fields, "To"));
			cc = DecodeAddressList(HeaderFieldList.GetHeaderFieldValue(source, fields, "Cc"));
			bcc = DecodeAddressList(HeaderFieldList.GetHeaderFieldValue(source, fields, "Bcc"));
			replyTo = DecodeAddressList(HeaderFieldList.GetHeaderFieldValue(source, fields, "Reply-To"));
			subject = DecodeField(HeaderFieldList.GetHeaderFieldValue(source, fields, "Subject"), charSet);
			date = MailTimeToDateTime(HeaderFieldList.GetHeaderFieldValue(source, fields, "Date"));
			messageID = HeaderFieldList.GetHeaderFieldValue(source, fields, "Message-ID");

			value = HeaderFieldList.GetHeaderFieldValue(source, fields, "References");
			// Words are split on spaces and tabs; an empty field leaves null rather than an empty
			// array.
			references = StringUtils.IsEmpty(value) ? null : StringUtils.ExtractWords(value, new char[] { ' ', '\t' });
			value = HeaderFieldList.GetHeaderFieldValue(source, fields, "Newsgroups");
			// Newsgroups are split on commas and spaces, so "a.b, c.d" gives two names.
			newsGroups = StringUtils.IsEmpty(value) ? null : StringUtils.ExtractWords(value, new char[] { ',', ' ' });
		}

		/// <summary>
		/// A Content-Disposition starting with "attachment" (any case) decides at once. Otherwise
		/// any non-text main type counts, so "image/png" is an attachment even when marked inline,
		/// while "text/plain" or a missing Content-Type gives a text body.
		/// </summary>
		private static bool IsAttachment(IList source, HeaderFieldList fields)
		{
			string disposition = HeaderFieldList.GetHeaderFieldValue(source, fields, "Content-Disposition");
			if (disposition.ToLower(CultureInfo.InvariantCulture).StartsWith("attachment")) return true;
			string type = HeaderFieldList.GetHeaderFieldValue(source, fields, "Content-Type");
			string mainType = HeaderFieldList.GetHeaderFieldValueItem(type, "").ToLower(CultureInfo.InvariantCulture);
			return mainType.Length > 0 && !mainType.StartsWith("text/");
		}

		/// <summary>
		/// Turns the lines back into bytes with the message charset, or the system default when
		/// none is set. Each line gets CRLF, and the line count goes to AddData together with the
		/// stream.
		/// </summary>
		private void AddBodyData(MessageBody body, IList source, int startIndex, int endIndex)
		{
			// Records the index of the first data line in the source.
			body.encodedStart = startIndex;
			Encoding lineEncoding = StringUtils.IsEmpty(charSet) ? System.Text.Encoding.Default : Translator.GetEncoding(charSet);
			using (MemoryStream data = new MemoryStream())
			{
				for (int i = startIndex; i < endIndex; i++)
				{
					byte[] bytes = lineEncoding.GetBytes((string) source[i] + "\r\n");
					data.Write(bytes, 0, bytes.Length);
				}
				// Rewinds the stream so AddData reads it from the first byte.
				data.Position = 0;
				body.AddData(data, endIndex - startIndex);
			}
		}

		/// <summary>
		/// Parses one part from headerStart up to endIndex. The part's data starts on the line
		/// after bodyStart, which is the empty line that ends the part header. A multipart part
		/// keeps its raw header and recurses into its children with its own boundary.
		/// </summary>
		private void ParseBody(IList source, int headerStart, int endIndex, MessageBodyList list)
		{
			HeaderFieldList fields = new HeaderFieldList();
			int bodyStart = HeaderFieldList.GetHeaderFields(source, headerStart, endIndex, fields);
			string type = HeaderFieldList.GetHeaderFieldValueItem(
				HeaderFieldList.GetHeaderFieldValue(source, fields, "Content-Type"), "").ToLower(CultureInfo.InvariantCulture);

			MessageBody body;
			if (type.StartsWith("multipart/"))
			{
				MultipartBody multipart = new MultipartBody();
				// The multipart is added to the list before its children are parsed, so it comes
				// ahead of them in the parent list.
				list.Add(multipart);
				multipart.rawStart = headerStart;
				for (int i = headerStart; i < bodyStart; i++)
				{
					multipart.RawHeader.Add((string) source[i]);
				}
				multipart.ParseBodyHeader(headerStart, source, fields);
				ParseMultipart(source, bodyStart + 1, endIndex, multipart.Boundary, multipart.Bodies);
				return;
			}
			body = IsAttachment(source, fields) ? new AttachmentBody() : new TextBody();
			list.Add(body);
			body.rawStart = headerStart;
			for (int i = headerStart; i < bodyStart; i++)
			{
				body.RawHeader.Add((string) source[i]);
			}
			body.ParseBodyHeader(headerStart, source, fields);
			// Math.Min keeps the start from passing endIndex when the part header runs to the end
			// of the part, which gives the part no data.
			AddBodyData(body, source, Math.Min(bodyStart + 1, endIndex), endIndex);
		}

		/// <summary>
		/// Each "--boundary" line ends the part that began after the previous one. Text before the
		/// first delimiter is skipped because partStart is still -1. With lines "--b", A, B, "--b",
		/// C, "--b--", the parts are indexes 1 to 2 and index 4.
		/// </summary>
		private void ParseMultipart(IList source, int startIndex, int endIndex, string partBoundary, MessageBodyList list)
		{
			string delimiter = "--" + partBoundary;
			int partStart = -1;
			for (int i = startIndex; i < endIndex; i++)
			{
				// TrimEnd lets a delimiter line carry trailing spaces.
				string line = ((string) source[i]).TrimEnd();
				if (line == delimiter || line == delimiter + "--")
				{
					if (partStart > -1)
					{
						ParseBody(source, partStart, i, list);
					}
					// The closing "--boundary--" stops the scan, so any text after it is ignored.
					if (line != delimiter) return;
					partStart = i + 1;
				}
			}
			// A missing closing delimiter ends the last part at the end of the data.
			if (partStart > -1 && partStart < endIndex)
			{
				ParseBody(source, partStart, endIndex, list);
			}
		}

		/// <summary>
		/// Handles a body with no Content-Type. A "begin" line with at least three words marks the
		/// end of the leading text.
		/// </summary>
		private void ParseUUEncoded(IList source, int startIndex)
		{
			// Text up to a "begin nnn name" line is the text body, each begin/end block a file.
			int textEnd = source.Count;
			for (int i = startIndex; i < source.Count; i++)
			{
				string line = (string) source[i];
				if (line.StartsWith("begin ") && StringUtils.ExtractWords(line, ' ').Length >= 3)
				{
					textEnd = i;
					break;
				}
			}

			// With no begin line, the whole body becomes one text body and MessageFormat stays
			// Mime.
			if (textEnd == source.Count)
			{
				TextBody text = new TextBody();
				Bodies.Add(text);
				AddBodyData(text, source, startIndex, source.Count);
				return;
			}

			messageFormat = MessageFormat.UUEncode;
			// Text before the first block becomes a text body only when it has at least one line.
			if (textEnd > startIndex)
			{
				TextBody text = new TextBody();
				Bodies.Add(text);
				AddBodyData(text, source, startIndex, textEnd);
			}
			// Each "begin" line opens a file whose data is every line up to an exact "end" line.
			// Words from the third one on form the file name, so "begin 644 my file.txt" gives "my
			// file.txt". Lines between blocks are skipped.
			int lineIndex = textEnd;
			while (lineIndex < source.Count)
			{
				string line = (string) source[lineIndex];
				if (line.StartsWith("begin "))
				{
					string[] words = StringUtils.ExtractWords(line, ' ');
					int end = lineIndex + 1;
					while (end < source.Count && (string) source[end] != "end") end++;
					AttachmentBody attachment = new AttachmentBody();
					Bodies.Add(attachment);
					attachment.FileName = string.Join(" ", words, 2, words.Length - 2);
					attachment.Encoding = EncodeMethod.UUEncode;
					AddBodyData(attachment, source, lineIndex + 1, end);
					// Moves past the "end" line.
					lineIndex = end + 1;
				}
				else
				{
					lineIndex++;
				}
			}
		}

		#endregion

		#region Building

		/// <summary>
		/// Reads the body's whole encoded stream and splits it into lines; ASCII decoding turns any
		/// byte above 127 into '?'.
		/// </summary>
		private void AddBodyLines(MessageBody body, DataStringCollection destination)
		{
			using (Stream data = body.GetData())
			{
				byte[] bytes = new byte[data.Length];
				data.Read(bytes, 0, bytes.Length);
				foreach (string line in StringUtils.GetStringArray(System.Text.Encoding.ASCII.GetString(bytes)))
				{
					destination.Add(line);
				}
			}
		}

		/// <summary>
		/// For each body, writes a delimiter, the body header, an empty line, and then either its
		/// nested parts under their own boundary or its data lines. One closing delimiter follows
		/// the last body; an empty list yields only that line.
		/// </summary>
		private void AddMultipart(MessageBodyList list, string partBoundary, DataStringCollection destination)
		{
			foreach (MessageBody body in list)
			{
				destination.Add("--" + partBoundary);
				body.AssignBodyHeader(destination);
				destination.Add(string.Empty);
				if (body is MultipartBody)
				{
					MultipartBody multipart = (MultipartBody) body;
					AddMultipart(multipart.Bodies, multipart.Boundary, destination);
				}
				else
				{
					AddBodyLines(body, destination);
				}
			}
			destination.Add("--" + partBoundary + "--");
		}

		/// <summary>
		/// Encodes each address on its own with the message charset and line length, the reverse of
		/// DecodeAddressList.
		/// </summary>
		private string EncodeAddressList(string value)
		{
			string[] items = SplitAddresses(value);
			MailHeaderEncoder encoder = new MailHeaderEncoder();
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = encoder.EncodeEmail(items[i], CharSet, EncodeMethod.None, CharsPerLine);
			}
			return string.Join(", ", items);
		}

		#endregion

		/// <summary>
		/// Raises Changed only when no BeginUpdate call is pending.
		/// </summary>
		protected internal void Update()
		{
			if (updateCount == 0)
			{
				EventHandler handler = (EventHandler) Events[changed];
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		protected internal virtual void OnDataAdded(BodyDataAddedEventArgs e)
		{
			BodyDataAddedEventHandler handler = (BodyDataAddedEventHandler) Events[dataAdded];
			if (handler != null) handler(this, e);
		}

		protected internal virtual void OnEncodingProgress(BodyEncodingProgressEventArgs e)
		{
			BodyEncodingProgressEventHandler handler = (BodyEncodingProgressEventHandler) Events[encodingProgress];
			if (handler != null) handler(this, e);
		}

		/// <summary>
		/// On disposal, the body list is emptied before the base cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && bodies != null)
			{
				bodies.Clear();
			}
			base.Dispose(disposing);
		}

		public MailMessage()
		{
			// The body list is given this message as its owner.
			bodies = new MessageBodyList(this);
			header = new StringCollectionEx();
			// Set before Clear because Clear does not reset it.
			charsPerLine = 76;
			Clear();
		}

		public void BeginUpdate()
		{
			updateCount++;
		}

		/// <summary>
		/// The guard keeps the count from going negative. Each call still runs Update, so an extra
		/// EndUpdate raises Changed again.
		/// </summary>
		public void EndUpdate()
		{
			if (updateCount > 0) updateCount--;
			Update();
		}

		/// <summary>
		/// Resets every field except CharsPerLine. The changes run inside BeginUpdate and
		/// EndUpdate, so Changed is raised once at the end.
		/// </summary>
		public void Clear()
		{
			BeginUpdate();
			try
			{
				from = string.Empty;
				to = string.Empty;
				cc = string.Empty;
				bcc = string.Empty;
				replyTo = string.Empty;
				subject = string.Empty;
				date = DateTime.MinValue;
				messageID = string.Empty;
				references = null;
				newsGroups = null;
				contentType = string.Empty;
				contentSubType = string.Empty;
				boundary = string.Empty;
				charSet = string.Empty;
				encoding = EncodeMethod.None;
				messageFormat = MessageFormat.Mime;
				extraFields = null;
				header.Clear();
				bodies.Clear();
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>
		/// Parses message lines (header, empty line, body) into the message.
		/// </summary>
		public void LoadMessage(IList source)
		{
			BeginUpdate();
			try
			{
				// The nested Clear ends with the count still at one, so Changed comes only from
				// this method's final EndUpdate.
				Clear();
				HeaderFieldList fields = new HeaderFieldList();
				// bodyStart is the index of the empty line that ends the header; Math.Min below
				// covers a message with no body lines.
				int bodyStart = HeaderFieldList.GetHeaderFields(source, 0, fields);
				ParseMessageHeader(source, fields, bodyStart);

				int dataStart = Math.Min(bodyStart + 1, source.Count);
				// A multipart type without a boundary falls through to the single-body branch.
				if (contentType.ToLower(CultureInfo.InvariantCulture).StartsWith("multipart/") && !StringUtils.IsEmpty(boundary))
				{
					ParseMultipart(source, dataStart, source.Count, boundary, bodies);
				}
				else if (StringUtils.IsEmpty(contentType))
				{
					ParseUUEncoded(source, dataStart);
				}
				else
				{
					MessageBody body = IsAttachment(source, fields) ? new AttachmentBody() : new TextBody();
					bodies.Add(body);
					// Unlike ParseBody, this branch parses the body header from the message header
					// but does not copy raw header lines into the body.
					body.ParseBodyHeader(0, source, fields);
					AddBodyData(body, source, dataStart, source.Count);
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>
		/// Builds the message lines: header, empty line, then the encoded bodies.
		/// </summary>
		public void SaveMessage(IList destination)
		{
			DataStringCollection lines = new DataStringCollection(CharSet);
			MailHeaderEncoder encoder = new MailHeaderEncoder();

			HeaderFieldList.AddHeaderField(lines, "From", encoder.EncodeEmail(From, CharSet, EncodeMethod.None, CharsPerLine));
			HeaderFieldList.AddHeaderField(lines, "To", EncodeAddressList(To));
			HeaderFieldList.AddHeaderField(lines, "Cc", EncodeAddressList(Cc));
			HeaderFieldList.AddHeaderField(lines, "Reply-To", EncodeAddressList(ReplyTo));
			HeaderFieldList.AddHeaderField(lines, "Subject", encoder.EncodeField(Subject, CharSet, EncodeMethod.None, CharsPerLine));
			// An unset date (MinValue) is written as the current time.
			HeaderFieldList.AddHeaderField(lines, "Date", DateTimeToMailTime(Date == DateTime.MinValue ? DateTime.Now : Date));
			HeaderFieldList.AddHeaderField(lines, "Message-ID", MessageID);
			if (References != null) HeaderFieldList.AddHeaderField(lines, "References", string.Join(" ", References));
			if (NewsGroups != null) HeaderFieldList.AddHeaderField(lines, "Newsgroups", string.Join(",", NewsGroups));
			// Extra fields go after the standard fields and before MIME-Version.
			if (ExtraFields != null) lines.AddRange(ExtraFields);
			lines.Add("MIME-Version: 1.0");

			// Multipart output applies when there is more than one body or the content type is
			// multipart. Reading Boundary creates a boundary if none is set and stores it, so the
			// header and AddMultipart use the same value.
			if (IsMultiPartContent)
			{
				string type = StringUtils.IsEmpty(contentType) ? "multipart/mixed" : contentType;
				HeaderFieldList.AddHeaderArrayField(lines, new string[] {type, "boundary=\"" + Boundary + "\""}, "Content-Type", ";");
				lines.Add(string.Empty);
				AddMultipart(Bodies, Boundary, lines);
			}
			else if (Bodies.Count > 0)
			{
				Bodies[0].AssignBodyHeader(lines);
				lines.Add(string.Empty);
				AddBodyLines(Bodies[0], lines);
			}
			else
			{
				// With no bodies, only the empty line that ends the header follows.
				lines.Add(string.Empty);
			}

			foreach (string line in lines)
			{
				destination.Add(line);
			}
		}

		#region Static helpers

		/// <summary>
		/// Splits an address such as "Name" &lt;a@b&gt;, Name &lt;a@b&gt;, a@b (Name) or a@b.
		/// False when the text holds nothing.
		/// </summary>
		public static bool GetEmailAddressParts(string completeEmail, ref string name, ref string email)
		{
			name = string.Empty;
			email = string.Empty;
			if (StringUtils.IsEmpty(completeEmail)) return false;

			string s = completeEmail.Trim();
			int lt = s.LastIndexOf('<');
			int gt = s.LastIndexOf('>');
			if (lt > -1 && gt > lt)
			{
				email = s.Substring(lt + 1, gt - lt - 1).Trim();
				name = s.Substring(0, lt).Trim();
			}
			else
			{
				int lp = s.IndexOf('(');
				int rp = s.LastIndexOf(')');
				if (lp > -1 && rp > lp)
				{
					name = s.Substring(lp + 1, rp - lp - 1).Trim();
					email = s.Substring(0, lp).Trim();
				}
				else
				{
					email = s;
				}
			}
			// Only one pair of surrounding quotes is removed; escaped quotes inside the name are
			// left as they are.
			if (name.Length > 1 && name[0] == '"' && name[name.Length - 1] == '"')
			{
				name = name.Substring(1, name.Length - 2);
			}
			return true;
		}

		/// <summary>
		/// Joins a display name and an address; a name with special characters is quoted.
		/// </summary>
		public static string GetCompleteEmailAddress(string name, string email)
		{
			// With an empty name, the result is the bare email.
			if (StringUtils.IsEmpty(name)) return email;
			// A name containing specials is quoted with its inner quotes escaped, so Doe, John and
			// j@x give "Doe, John" <j@x>. Encoded words beginning with "=?" stay unquoted.
			if (name.IndexOfAny("()<>@,;:\\\".[]".ToCharArray()) > -1 && !name.StartsWith("=?"))
			{
				name = "\"" + name.Replace("\"", "\\\"") + "\"";
			}
			return name + " <" + email + ">";
		}

		public static string DecodeField(string fieldValue, string defaultCharSet)
		{
			return new MailHeaderEncoder().DecodeField(fieldValue, defaultCharSet);
		}

		public static string DecodeEmail(string completeEmail, string defaultCharSet)
		{
			return new MailHeaderEncoder().DecodeEmail(completeEmail, defaultCharSet);
		}

		/// <summary>
		/// The reverse of ParseEncoding; every method other than QuotedPrintable and Base64 gives
		/// an empty string.
		/// </summary>
		public static string GetEncodingName(EncodeMethod encoding)
		{
			switch (encoding)
			{
				case EncodeMethod.QuotedPrintable:
					return "quoted-printable";
				case EncodeMethod.Base64:
					return "base64";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// The GUID in "N" format adds 32 hex digits, so every call gives a new boundary.
		/// </summary>
		public static string GenerateBoundary()
		{
			return "----=_NextPart_" + Guid.NewGuid().ToString("N");
		}

		/// <summary>
		/// Reads an RFC 822 date ("Sun, 13 Dec 2026 14:08:50 +0100") as local time. Text that does
		/// not parse gives DateTime.MinValue.
		/// </summary>
		public static DateTime MailTimeToDateTime(string mailTime)
		{
			if (StringUtils.IsEmpty(mailTime)) return DateTime.MinValue;

			string s = mailTime;
			// A trailing comment such as "(CET)" is cut off, and everything up to the first comma,
			// such as the weekday, is dropped.
			int comment = s.IndexOf('(');
			if (comment > -1) s = s.Substring(0, comment);
			int comma = s.IndexOf(',');
			if (comma > -1) s = s.Substring(comma + 1);
			string[] words = StringUtils.ExtractWords(s, new char[] { ' ', '\t' });
			// Day, month, year and time are all required; with fewer words the result is MinValue.
			if (words.Length < 4) return DateTime.MinValue;

			int day = StringUtils.StrToIntDef(words[0], 0);
			int month = 0;
			for (int i = 0; i < 12; i++)
			{
				// An unknown month name leaves month at 0. The DateTime constructor then throws
				// ArgumentException, which gives MinValue.
				if (string.Compare(words[1], MonthNames[i], true, CultureInfo.InvariantCulture) == 0) month = i + 1;
			}
			int year = Utils.GetCorrectY2k(StringUtils.StrToIntDef(words[2], 0));
			string[] hms = StringUtils.ExtractWords(words[3], ':');
			int h = hms.Length > 0 ? StringUtils.StrToIntDef(hms[0], 0) : 0;
			int m = hms.Length > 1 ? StringUtils.StrToIntDef(hms[1], 0) : 0;
			int sec = hms.Length > 2 ? StringUtils.StrToIntDef(hms[2], 0) : 0;

			try
			{
				DateTime result = new DateTime(year, month, day, h, m, sec);
				if (words.Length > 4)
				{
					string zone = words[4];
					int offset = 0;
					// Only numeric zones of the form +hhmm or -hhmm are applied; "+0130" gives 90
					// minutes, which are subtracted to reach UTC. A named zone such as "GMT" or
					// "EST" leaves the offset at 0, so the time is taken as UTC.
					if (zone.Length == 5 && (zone[0] == '+' || zone[0] == '-'))
					{
						offset = StringUtils.StrToIntDef(zone.Substring(1, 2), 0) * 60 + StringUtils.StrToIntDef(zone.Substring(3, 2), 0);
						if (zone[0] == '-') offset = -offset;
					}
					return DateTime.SpecifyKind(result.AddMinutes(-offset), DateTimeKind.Utc).ToLocalTime();
				}
				// Without a zone, the parsed time is returned as it stands, with an unspecified
				// Kind.
				return result;
			}
			catch (ArgumentException)
			{
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// Writes a local time as an RFC 822 date with the local offset.
		/// </summary>
		public static string DateTimeToMailTime(DateTime dateTime)
		{
			TimeSpan offset = TimeZone.CurrentTimeZone.GetUtcOffset(dateTime);
			string sign = offset < TimeSpan.Zero ? "-" : "+";
			offset = offset.Duration();
			return dateTime.ToString("ddd, dd ", CultureInfo.InvariantCulture) + MonthNames[dateTime.Month - 1]
				+ dateTime.ToString(" yyyy HH:mm:ss ", CultureInfo.InvariantCulture)
				+ sign + offset.Hours.ToString("00") + offset.Minutes.ToString("00");
		}

		#endregion

		[Browsable(false)]
		public MessageBodyList Bodies
		{
			get { return bodies; }
		}

		[Browsable(false)]
		public bool IsMultiPartContent
		{
			get
			{
				// True with more than one body, even when the content type is not multipart.
				return bodies.Count > 1 || contentType.ToLower(CultureInfo.InvariantCulture).StartsWith("multipart/");
			}
		}

		/// <summary>
		/// Each setter stores its value and calls Update, which raises Changed unless a BeginUpdate
		/// is pending.
		/// </summary>
		[DefaultValue("")]
		public string From
		{
			get { return from; }
			set { from = value; Update(); }
		}

		/// <summary>
		/// The recipients, separated by commas.
		/// </summary>
		[DefaultValue("")]
		public string To
		{
			get { return to; }
			set { to = value; Update(); }
		}

		[DefaultValue("")]
		public string Cc
		{
			get { return cc; }
			set { cc = value; Update(); }
		}

		/// <summary>
		/// Blind copies: sent to, never written into the message.
		/// </summary>
		[DefaultValue("")]
		public string Bcc
		{
			get { return bcc; }
			set { bcc = value; Update(); }
		}

		[DefaultValue("")]
		public string ReplyTo
		{
			get { return replyTo; }
			set { replyTo = value; Update(); }
		}

		[DefaultValue("")]
		public string Subject
		{
			get { return subject; }
			set { subject = value; Update(); }
		}

		public DateTime Date
		{
			get { return date; }
			set { date = value; Update(); }
		}

		[DefaultValue("")]
		public string MessageID
		{
			get { return messageID; }
			set { messageID = value; Update(); }
		}

		[DefaultValue(null)]
		public string[] References
		{
			get { return references; }
			set { references = value; Update(); }
		}

		[DefaultValue(null)]
		public string[] NewsGroups
		{
			get { return newsGroups; }
			set { newsGroups = value; Update(); }
		}

		[DefaultValue("")]
		public string ContentType
		{
			get { return contentType; }
			set { contentType = value; Update(); }
		}

		/// <summary>
		/// The "type" parameter of a multipart/related content type.
		/// </summary>
		[DefaultValue("")]
		public string ContentSubType
		{
			get { return contentSubType; }
			set { contentSubType = value; Update(); }
		}

		/// <summary>
		/// The boundary between the parts; a new one is made when a multipart message is saved without one.
		/// </summary>
		[DefaultValue("")]
		public string Boundary
		{
			get
			{
				// A boundary generated here is stored without calling Update, so later reads
				// return the same value.
				if (StringUtils.IsEmpty(boundary) && IsMultiPartContent) boundary = GenerateBoundary();
				return boundary;
			}
			set { boundary = value; Update(); }
		}

		[DefaultValue("")]
		public string CharSet
		{
			get { return charSet; }
			set { charSet = value; Update(); }
		}

		/// <summary>
		/// The transfer encoding of a single-part message, which its only body takes over.
		/// </summary>
		[DefaultValue(EncodeMethod.None)]
		public EncodeMethod Encoding
		{
			get { return encoding; }
			set { encoding = value; Update(); }
		}

		[DefaultValue(76)]
		public int CharsPerLine
		{
			get { return charsPerLine; }
			set { charsPerLine = value; Update(); }
		}

		[Browsable(false)]
		public MessageFormat MessageFormat
		{
			// Only ParseUUEncoded sets this, to UUEncode; Clear resets it to Mime.
			get { return messageFormat; }
		}

		[DefaultValue(null)]
		public string[] ExtraFields
		{
			get { return extraFields; }
			set { extraFields = value; Update(); }
		}

		/// <summary>
		/// Raised by OnDataAdded, which is protected internal and can be called from outside this
		/// class.
		/// </summary>
		public event BodyDataAddedEventHandler DataAdded
		{
			add { Events.AddHandler(dataAdded, value); }
			remove { Events.RemoveHandler(dataAdded, value); }
		}

		public event BodyEncodingProgressEventHandler EncodingProgress
		{
			add { Events.AddHandler(encodingProgress, value); }
			remove { Events.RemoveHandler(encodingProgress, value); }
		}

		public event EventHandler Changed
		{
			add { Events.AddHandler(changed, value); }
			remove { Events.RemoveHandler(changed, value); }
		}
	}
}
