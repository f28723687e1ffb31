/*
 * Represents a message attachment whose bytes come either from a loaded array or from a file path.
 * When a message is written, AssignBodyHeader emits Content-Type, Content-Transfer-Encoding,
 * Content-Disposition, an optional Content-ID and any extra fields, and GetSourceStream supplies
 * the bytes to encode. When a message is read, ParseBodyHeader restores the file name and content
 * ID, and DataAdded keeps the received stream as a byte array.
 */
namespace PelsaLio.InetSuite
{
	using System;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;

	/// <summary>
	/// A file attached to a message. Loaded data is kept in <see cref="Data"/>; to send a file,
	/// set <see cref="FileName"/> to its path and leave Data empty.
	/// </summary>
	[DesignTimeVisible(false)]
	public class AttachmentBody : MessageBody
	{
		private string fileName;
		private string contentID;
		private byte[] data;

		protected internal override void AssignBodyHeader(DataStringCollection source)
		{
			string name = Path.GetFileName(fileName);
			// An unset content type falls back to a generic binary type, and an unset disposition
			// falls back to "attachment"; only the file part of the path is sent as the name.
			string contentType = StringUtils.IsEmpty(ContentType) ? "application/octet-stream" : ContentType;
			HeaderFieldList.AddHeaderArrayField(source, new string[] {contentType,
				StringUtils.IsEmpty(name) ? string.Empty : "name=\"" + name + "\""}, "Content-Type", ";");
			HeaderFieldList.AddHeaderField(source, "Content-Transfer-Encoding", MailMessage.GetEncodingName(Encoding));
			string disposition = StringUtils.IsEmpty(ContentDisposition) ? "attachment" : ContentDisposition;
			HeaderFieldList.AddHeaderArrayField(source, new string[] {disposition,
				StringUtils.IsEmpty(name) ? string.Empty : "filename=\"" + name + "\""}, "Content-Disposition", ";");
			if (!StringUtils.IsEmpty(contentID)) HeaderFieldList.AddHeaderField(source, "Content-ID", "<" + contentID + ">");
			if (ExtraFields != null) source.AddRange(ExtraFields);
		}

		protected internal override void ParseBodyHeader(int bodyPos, IList source, HeaderFieldList fieldList)
		{
			base.ParseBodyHeader(bodyPos, source, fieldList);
			string charSet = MailMessage != null ? MailMessage.CharSet : string.Empty;
			string value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Disposition");
			// The filename item of Content-Disposition is preferred; only when it is empty is the
			// name item of Content-Type used.
			string name = HeaderFieldList.GetHeaderFieldValueItem(value, "filename=");
			if (StringUtils.IsEmpty(name))
			{
				value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Type");
				name = HeaderFieldList.GetHeaderFieldValueItem(value, "name=");
			}
			fileName = MailMessage.DecodeField(name, charSet);
			// Mirrors the writing side, which wraps the ID in angle brackets; these are stripped
			// here along with spaces.
			contentID = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-ID").Trim('<', '>', ' ');
		}

		protected override Stream GetSourceStream()
		{
			// Loaded data takes precedence over the path, so a body that holds data never reads
			// the file; with neither, an empty stream is returned.
			if (data != null) return new MemoryStream(data);
			if (!StringUtils.IsEmpty(fileName) && File.Exists(fileName))
			{
				return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			return Stream.Null;
		}

		protected override Stream GetDestinationStream()
		{
			return new MemoryStream();
		}

		protected override void DataAdded(Stream data)
		{
			// Rewinds first, so the whole stream is kept whatever its current position.
			this.data = new byte[data.Length];
			data.Position = 0;
			data.Read(this.data, 0, this.data.Length);
			base.DataAdded(data);
		}

		protected override void CreateBody(ref MessageBody clone)
		{
			if (clone == null) clone = new AttachmentBody();
			base.CreateBody(ref clone);
			((AttachmentBody) clone).fileName = fileName;
			((AttachmentBody) clone).contentID = contentID;
			((AttachmentBody) clone).data = data;
		}

		public AttachmentBody()
		{
		}

		public AttachmentBody(string fileName) : this()
		{
			this.fileName = fileName;
		}

		public override void Clear()
		{
			base.Clear();
			fileName = string.Empty;
			contentID = string.Empty;
			data = null;
		}

		[DefaultValue("")]
		public string FileName
		{
			get { return fileName; }
			set
			{
				// Update runs only when the name actually changes, whereas the Data setter calls
				// it on every assignment.
				if (fileName != value)
				{
					fileName = value;
					Update();
				}
			}
		}

		[DefaultValue("")]
		public string ContentID
		{
			get { return contentID; }
			set
			{
				if (contentID != value)
				{
					contentID = value;
					Update();
				}
			}
		}

		/// <summary>
		/// The decoded content; null until data is loaded or assigned.
		/// </summary>
		[Browsable(false)]
		public byte[] Data
		{
			get { return data; }
			set
			{
				data = value;
				Update();
			}
		}
	}
}
