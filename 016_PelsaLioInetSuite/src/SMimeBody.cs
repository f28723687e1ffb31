namespace PelsaLio.InetSuite
{
	using System;
	using System.IO;
	using System.Text;
	using System.Collections;
	using System.ComponentModel;


	/// <summary>
	/// SMimeBody class represents a message security part of messages
	/// </summary>
	/// <example>
	/// <code lang="C#">
	/// MailMessage msg1 = new MailMessage();
	/// msg1.ContentType = "multipart/mixed";
	/// msg1.AlwaysCreateBodies = true;
	/// 
	/// msg1.Bodies[1].ContentType = "text/plain";
	/// msg1.Bodies[1].SmartText = "Text of the message";
	///
	/// SMimeBody sb = new SMimeBody();
	/// sb.ContentType = "application/x-pkcs7-mime";
	/// msg1.Bodies.Add(sb);
	/// </code>
	/// </example>
    [DesignTimeVisible(false)]
	public class SMimeBody : MessageBody
	{

		private string[] source;
		private string boundary;

		/// <summary>
		/// This method assigns header fields of this message body.
		/// </summary>
		/// <param name="source">Collection where header strings will be added.</param>
		protected internal override void AssignBodyHeader(DataStringCollection source)
		{
			// When raw header lines exist, they are written as they are. The generated
			// Content-Type and extra fields are then skipped.
			if (this.Header != null) source.AddRange(this.Header);
			if (this.Header != null && this.Header.Length > 0) return;
			
			// Content-Type is written only when both the type and the boundary are non-empty. For
			// example, "multipart/signed" and "b1" give the items multipart/signed and
			// boundary="b1", joined by ";".
			if (!StringUtils.IsEmpty(this.ContentType) && !StringUtils.IsEmpty(this.Boundary))
			{
				HeaderFieldList.AddHeaderArrayField(source, new string[] {this.ContentType, "boundary=\"" + this.Boundary + "\""}, "Content-Type", ";");
			}
			if (this.ExtraFields != null) source.AddRange(this.ExtraFields);
		}

		/// <summary>
		/// This method parses header fields of the message body.
		/// </summary>
		/// <param name="source">Collection containing header strings.</param>
		/// <param name="bodyPos">Index of the first element containing message body.</param>
		/// <param name="fieldList">Dictionary containing names and corresponding indexes of header fields.</param>
		protected internal override void ParseBodyHeader(int bodyPos, IList source, HeaderFieldList fieldList)
		{
			base.ParseBodyHeader(bodyPos, source, fieldList);
			string value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Type");
			this.Boundary = HeaderFieldList.GetHeaderFieldValueItem(value, "boundary=");
		}
		
		/// <summary>
		/// This method returns a stream for reading raw data from this MessageBody object.
		/// </summary>
		/// <returns>Memory stream containing raw data.</returns>
		protected override Stream GetSourceStream()
		{
			Stream stream = new MemoryStream();

			//create a stream with data in it
			string text = StringUtils.GetStringsAsString(this.Source);
			// Characters outside ASCII are replaced by '?' in this conversion.
			byte[] buff = System.Text.Encoding.ASCII.GetBytes(text);
			int count = buff.Length;

			// The final two bytes are dropped to remove a trailing line break. For example, 5
			// bytes "abc\r\n" give 3. A buffer of 2 bytes or fewer is written whole.
			if (count - "\r\n".Length > 0)
			{
				count -= "\r\n".Length;
			}

			stream.Write(buff, 0, count);
			stream.Position = 0;

			return stream;
		}

		/// <summary>
		/// This method returns a stream for writing raw data to this MessageBody object.
		/// </summary>
		/// <returns>Memory stream containing raw data.</returns>
		protected override Stream GetDestinationStream()
		{
			return new MemoryStream();
		}


		/// <summary>
		/// This method is called before a message data added to this MessageBody object.
		/// The data are left unchanged.
		/// </summary>
		protected override void BeforeDataAdded(Stream data)
		{
		}

		/// <summary>
		/// This method is called when a message data gets added to this MessageBody object.
		/// </summary>
		/// <param name="data">Raw data that has been assigned to this MessageBody object.</param>
		protected override void DataAdded(Stream data)
		{
			data.Position = 0;

			byte[] buff = new byte[data.Length];
			data.Read(buff, 0, (int)data.Length);
			// The Source setter notifies the parent message.
			this.Source = StringUtils.GetStringArray(System.Text.Encoding.ASCII.GetString(buff, 0, buff.Length));

			// The base rewinds the stream and raises the DataAdded event on the message.
			base.DataAdded(data);
		}


		/// <summary>
		/// This method copies the data contained in the stream specified without encoding.
		/// </summary>
		/// <param name="source">Raw data.</param>
		/// <param name="destination">Stream with copied data.</param>
		protected override void EncodeData(Stream source, Stream destination)
		{
			// No transfer encoding is applied here, and the Encoding property is ignored.
			StreamUtils.Copy(source, destination, source.Length);
		}

		/// <summary>
		/// This method copies the data contained in the stream specified without decoding.
		/// </summary>
		/// <param name="source">Encoded data.</param>
		/// <param name="destination">Stream with copied data.</param>
		protected override void DecodeData(Stream source, Stream destination)
		{
			StreamUtils.Copy(source, destination, source.Length);
		}

		/// <summary>
		/// This method initializes a new instance the SMimeBody object.
		/// </summary>
		public SMimeBody() : base()
		{
		}

		/// <summary>
		/// This method clears an instance of the SMimeBody object.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			// Also runs from the base constructor, so Source starts as null and Boundary starts
			// empty.
			this.Source = null;
			this.Boundary = string.Empty;
		}

		/// <summary>
		/// Gets or sets the message body headers as a raw text. You can access to each
		/// header separately using the RawHeader property.
		/// </summary>
		/// <see cref="MessageBody.RawHeader"/>
		[DefaultValue(null)]
		public string[] Header
		{
			get {
				return this.RawHeader.ToArray();
			}
			set 
			{
				this.RawHeader.Clear();
				if (value != null) this.RawHeader.AddRange(value);
				this.Update();
			}
		}


		/// <summary>
		/// Gets or sets the text of this SMimeBody object. This property is an array of string.
		/// Each string in this array represents a single text line.
		/// </summary>
		[DefaultValue(null)]
		public string[] Source 
		{
			get {return this.source;}
			set 
			{
				this.source = value;
				this.Update();
			}
		}
		
		/// <summary>
		/// Gets or sets the boudary string written to the Content-Type header field.
		/// The default value is "".
		/// </summary>
        [DefaultValue("")]
		public string Boundary 
		{
			get {return this.boundary;}
			set 
			{
				if (this.boundary != value) 
				{
					this.boundary = value;
					this.Update();
				}
			}
		}

	}
}
