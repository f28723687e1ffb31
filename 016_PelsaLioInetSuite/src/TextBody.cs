/*
 * Holds one text part of a message as a string plus an optional charset, and converts between that
 * string and the part's raw bytes. When the part is written, AssignBodyHeader emits a Content-Type
 * header (defaulting to text/plain) that carries the charset in use. GetSourceStream then encodes
 * the text with Translator. When a part is read, ParseBodyHeader picks the charset out of
 * Content-Type and DataAdded decodes the received bytes back into text. Every conversion goes
 * through GetCharSet, which falls back to the owning message's charset when the part has none of
 * its own.
 */
namespace PelsaLio.InetSuite
{
	using System;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;

	/// <summary>
	/// A text part of a message.
	/// </summary>
	[DesignTimeVisible(false)]
	public class TextBody : MessageBody
	{
		private string text;
		private string charSet;

		private string GetCharSet()
		{
			// A charset set on the part wins; otherwise the message's is used, and with no message
			// the result is empty.
			if (!StringUtils.IsEmpty(charSet)) return charSet;
			return MailMessage != null ? MailMessage.CharSet : string.Empty;
		}

		protected internal override void AssignBodyHeader(DataStringCollection source)
		{
			string contentType = StringUtils.IsEmpty(ContentType) ? "text/plain" : ContentType;
			string bodyCharSet = GetCharSet();
			// With no charset known, the second item passed is empty instead of a charset
			// parameter.
			HeaderFieldList.AddHeaderArrayField(source, new string[] {contentType,
				StringUtils.IsEmpty(bodyCharSet) ? string.Empty : "charset=\"" + bodyCharSet + "\""}, "Content-Type", ";");
			HeaderFieldList.AddHeaderField(source, "Content-Transfer-Encoding", MailMessage.GetEncodingName(Encoding));
			HeaderFieldList.AddHeaderField(source, "Content-Disposition", ContentDisposition);
			if (ExtraFields != null) source.AddRange(ExtraFields);
		}

		protected internal override void ParseBodyHeader(int bodyPos, IList source, HeaderFieldList fieldList)
		{
			base.ParseBodyHeader(bodyPos, source, fieldList);
			string value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Type");
			// Runs after the base parse; the charset found here is what GetCharSet returns from
			// then on.
			charSet = HeaderFieldList.GetHeaderFieldValueItem(value, "charset=");
		}

		protected override Stream GetSourceStream()
		{
			// Empty or null text gives an empty stream, so nothing is encoded.
			if (StringUtils.IsEmpty(text)) return Stream.Null;
			return new MemoryStream(Translator.GetBytes(text, GetCharSet()));
		}

		protected override Stream GetDestinationStream()
		{
			return new MemoryStream();
		}

		protected override void DataAdded(Stream data)
		{
			byte[] bytes = new byte[data.Length];
			// Rewinds first so the whole stream is read, whatever its position was on arrival.
			data.Position = 0;
			data.Read(bytes, 0, bytes.Length);
			text = Translator.GetString(bytes, GetCharSet());
			base.DataAdded(data);
		}

		protected override void CreateBody(ref MessageBody clone)
		{
			// A subclass may pass in its own clone; only when none is given is a plain TextBody
			// created.
			if (clone == null) clone = new TextBody();
			base.CreateBody(ref clone);
			((TextBody) clone).text = text;
			((TextBody) clone).charSet = charSet;
		}

		public TextBody()
		{
		}

		public TextBody(string text) : this()
		{
			this.text = text;
		}

		public override void Clear()
		{
			base.Clear();
			text = string.Empty;
			charSet = string.Empty;
		}

		[DefaultValue("")]
		public string Text
		{
			get { return text; }
			set
			{
				// Update runs only on a real change, so setting the same value again does nothing.
				if (text != value)
				{
					text = value;
					Update();
				}
			}
		}

		/// <summary>
		/// The character set of the text; empty means the message's.
		/// </summary>
		[DefaultValue("")]
		public string CharSet
		{
			get { return charSet; }
			set
			{
				if (charSet != value)
				{
					charSet = value;
					Update();
				}
			}
		}
	}
}
