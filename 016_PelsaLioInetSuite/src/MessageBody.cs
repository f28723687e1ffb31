namespace PelsaLio.InetSuite
{
	using System;
	using System.IO;
	using System.Text;
	using System.Globalization;
	using System.Diagnostics;
	using System.Collections;
	using System.ComponentModel;
	using System.ComponentModel.Design;

	/// <summary>
	/// MessageBody class represents a message body part. MessageBody class has abstract members
	/// GetSourceStream and GetDestinationStream that must be implemented by inherited classes,
	/// because different types of message bodies work differently while getting and setting the
	/// message data.
	/// </summary>
	[TypeConverter("PelsaLio.InetSuite.Design.MessageBodyConverter, PelsaLio.InetSuite.Design")]
	public abstract class MessageBody : IDisposable
	{

		private string contentType;
		private EncodeMethod encoding;
		private Encoder encoder;
		private string contentDisposition;
		private string[] extraFields;
		private StringCollectionEx rawHeader;
		private StringCollectionEx knownFields;
		private long encodedSize;
		internal int encodedLines;

		internal MessageBodyList  owner;
		internal long encodedStart;
		internal long rawStart;

		/// <summary>
		/// This method returns a stream for reading raw data from this MessageBody object.
		/// </summary>
		/// <returns>Stream containing raw data.</returns>
		protected abstract Stream GetSourceStream();

		/// <summary>
		/// This method returns a stream for writing raw data to this MessageBody object.
		/// </summary>
		/// <returns>Stream receiving raw data.</returns>
		protected abstract Stream GetDestinationStream();

		/// <summary>
		/// This method returns copy of the MessageBody object.
		/// </summary>
		/// <returns>Copy of this object.</returns>
		public MessageBody Clone()
		{
			// CreateBody receives this null reference, so an override must create the instance
			// before it calls the base version, which only copies values into it.
			MessageBody clone = null;

			this.CreateBody(ref clone);
			return clone;

		}

		private void DoEncoderProgress(object sender, EncoderProgressEventArgs e)
		{
			// Requires the body to belong to a message, because MailMessage is dereferenced to
			// raise the event.
			this.MailMessage.OnEncodingProgress(new BodyEncodingProgressEventArgs(this, e.BytesProceed, e.TotalBytes));
		}

		/// <summary>
		/// The finalizer passes false, so the encoder is released only through an explicit Dispose
		/// call.
		/// </summary>
		~MessageBody()
		{
			this.Dispose(false);			
		}

		/// <summary>
		/// Gets the raw message headers
		/// </summary>
		[Browsable(false)]
		public StringCollectionEx RawHeader {get {return this.rawHeader;}}

		/// <summary>
		/// Gets the mail message that is parent of this object
		/// </summary>
		[Browsable(false)]
		public MailMessage MailMessage {get {return this.owner != null ? this.owner.Owner : null;}}

		/// <summary>
		/// Gets or sets the content type of the message body. This property is used for
		/// MIME messages. The default value is "".
		/// </summary>
		[DefaultValue("")]
		public string ContentType 
		{
			get {return this.contentType;}
			set 
			{
				// The message is notified only when the value actually changes.
				if (this.contentType != value) 
				{
					this.contentType = value;
					this.Update();
				}
			}
		}

		/// <summary>
		/// Gets or sets the different content dispositional information.
		/// For MIME messages, the default type of the message is inline, while other types
		/// are: attachment, mixed, formdata, alternative and so on. This property is null
		/// if no content disposition is specified in the corresponding header field. The
		/// default value is "".
		/// </summary>
		[DefaultValue("")]
		public string ContentDisposition 
		{
			get {return this.contentDisposition;}
			set 
			{
				if (this.contentDisposition != value) 
				{
					this.contentDisposition = value;
					this.Update();
				}
			}
		}

		/// <summary>
		/// Gets or sets the message encoding type. By default the message encoding is taken
		/// from the MailMessage.Encoding property. The default value is EncodeMethod.None.
		/// </summary>
		[DefaultValue(EncodeMethod.None)]
		public EncodeMethod Encoding 
		{
			get {return this.GetBodyEncoding();}
			set 
			{
				if (this.encoding != value) 
				{
					this.encoding = value;
					this.Update();
				}
			}
		}

		/// <summary>
		/// Gets the index of this MessageBody object in the bodies collection, contained
		/// in the MailMessage object.
		/// </summary>
		[Browsable(false)]
		public int Index 
		{
			// Valid only while the body belongs to a list, because owner is dereferenced without a
			// check.
			get {return this.owner.IndexOf(this);}
		}

		/// <summary>
		/// Gets or sets the additional fields in the message body.
		/// </summary>
		[DefaultValue(null)]
		public string[] ExtraFields 
		{
			get {return this.extraFields;}
			set 
			{
				// Unlike the other setters, this notifies the message even when the same array is
				// assigned again.
				this.extraFields = value;
				this.Update();
			}
		}

		/// <summary>
		/// Gets the encoded size of this part of the message.
		/// </summary>
        [Browsable(false)]
		public long EncodedSize
		{
			get {return this.encodedSize;}
		}
		
		/// <summary>
		/// Gets the number of lines in the body text.
		/// </summary>
        [Browsable(false)]
		public int EncodedLines
		{
			get {return this.encodedLines;}
		}

		/// <summary>
		/// Gets the position in the encoded message body where data begin.
		/// </summary>
        [Browsable(false)]
		public long EncodedStart
		{
			get {return this.encodedStart;}
		}

		/// <summary>
		/// Gets the position in the raw message body where data begin.
		/// </summary>
        [Browsable(false)]
		public long RawStart
		{
			get {return this.rawStart;}
		}

		/// <summary>
		/// This method returns a stream containing the encoded data of this MessageBody object.
		/// </summary>
		/// <returns>Memory stream containing encoded data.</returns>
		protected internal Stream GetData()
		{
			// The source stream is disposed on return, but the returned MemoryStream is not, so
			// the caller owns it. A Stream.Null source gives an empty stream.
			using (Stream sourceStream = this.GetSourceStream())
			{
				Stream destinationStream = new MemoryStream();
				if (sourceStream != Stream.Null)
				{
					this.EncodeData(sourceStream, destinationStream);
				}
				// Rewound so the caller reads the encoded data from its beginning.
				destinationStream.Seek(0, SeekOrigin.Begin);
				return destinationStream;
			}
		}
		/// <summary>
		/// This method assigns header fields of this message body.
		/// </summary>
		/// <param name="source">Collection where header strings will be added.</param>
		protected internal virtual void AssignBodyHeader(DataStringCollection source)
		{
		}

		/// <summary>
		/// This method parses header fields of the message body.
		/// </summary>
		/// <param name="source">Collection containing header strings.</param>
		/// <param name="bodyPos">Index of the first element containing message body.</param>
		/// <param name="fieldList">Dictionary containing names and corresponding indexes of header fields.</param>
		protected internal virtual void ParseBodyHeader(int bodyPos, IList source, HeaderFieldList fieldList)
		{
			string value;

			//reading content-type
			value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Type");
			this.ContentType = HeaderFieldList.GetHeaderFieldValueItem(value, "");

			//reading content-transfer-encoding
			value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Transfer-Encoding").ToLower(CultureInfo.InvariantCulture);
			// The message encoding, or None when there is no message, is set first. A missing or
			// other transfer encoding such as "7bit" keeps this default, and only quoted-printable
			// and base64 override it. The comparison is case-insensitive because of ToLower.
			this.Encoding = this.MailMessage != null ? this.MailMessage.Encoding : EncodeMethod.None;
			if (value.Equals("quoted-printable")) 
			{
				this.Encoding = EncodeMethod.QuotedPrintable;
			} 
			else if (value.Equals("base64")) 
			{
				this.Encoding = EncodeMethod.Base64;
			}

			//reading content-disposition
			value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Disposition");
			this.ContentDisposition = HeaderFieldList.GetHeaderFieldValueItem(value, "");
		}
		/// <summary>
		/// This method can be overriden by the message body inherited classes used for
		/// checking if correct message data are assigned somehow, e.g. the file is exists
		/// Returns true if message body contains data assigned somehow; false if no data.
		/// </summary>
		/// <returns>True if message body contains data assigned somehow; false if no data</returns>
		protected virtual bool HasEncodedData()
		{
			return true;
		}

		/// <summary>
		/// This method adds data to this MessageBody object using the stream passed to it.
		/// </summary>
		/// <param name="data">Data to be added.</param>
		/// <param name="encodedLines">Number of lines in the encoded data</param>
		protected internal void AddData(Stream data, int encodedLines)
		{
			using (Stream destinationStream = this.GetDestinationStream())
			{
				// Size and line count are recorded only for non-empty data with at least one line.
				// Otherwise the previous values are kept.
				if (this.HasEncodedData() && data.Length > 0 && encodedLines > 0)
				{
					this.encodedSize = data.Length;
					this.encodedLines = encodedLines;
				}
				this.BeforeDataAdded(data);
				// BeforeDataAdded leaves the position at the end of the stream, so it must be
				// rewound before decoding.
				data.Seek(0, SeekOrigin.Begin);
				// When there is no destination stream, nothing is decoded and the DataAdded event
				// is not raised.
				if (destinationStream != null)
				{
					this.DecodeData(data, destinationStream);
					this.DataAdded(destinationStream);
				}
			}
		}

		/// <summary>
		/// This method notifies the parent mail message that this message body has changed.
		/// </summary>
		protected void Update()
		{
            if (this.MailMessage != null) this.MailMessage.Update();
		}

		/// <summary>
		/// This method returns encoding of the message body. If the parent message is not
		/// a multipart message this returns a value of the MailMessage.Encoding.
		/// </summary>
		/// <returns>The encoding type used for encoding the message body.</returns>
		protected virtual EncodeMethod GetBodyEncoding()
		{
			// For a message that is not multipart, the message encoding wins over the value stored
			// in this body. The getter can then differ from what was last set.
			if (this.MailMessage != null && !this.MailMessage.IsMultiPartContent)
			{
				return this.MailMessage.Encoding;
			}
			return this.encoding;
            
		}

		/// <summary>
		/// This method encodes data contained in the stream specified using currently
		/// assigned encoding method.
		/// </summary>
		/// <param name="source">Raw data.</param>
		/// <param name="destination">Stream with encoded data.</param>
		/// <see cref="GetBodyEncoding"/>
		protected virtual void EncodeData(Stream source, Stream destination)
		{
			// Requires the body to belong to a message, because MailMessage is dereferenced here.
			this.encoder.CharsPerLine = this.MailMessage.CharsPerLine;
			this.encoder.EncodeMethod = this.Encoding;
			this.encoder.Encode(source, destination);
		}

		/// <summary>
		/// This method decodes data contained in the stream specified using currently
		/// assigned encoding method.
		/// </summary>
		/// <param name="source">Encoded data.</param>
		/// <param name="destination">Stream with raw data.</param>
		protected virtual void DecodeData(Stream source, Stream destination)
		{
			try
			{
				this.encoder.EncodeMethod = this.Encoding;
				this.encoder.Decode(source, destination);
			}
			catch 
			{
				// If decoding fails, partial output is discarded and the source is rewound. The
				// data is then decoded again with None. A failure in this retry is not caught.
				destination.SetLength(0);
				source.Seek(0, SeekOrigin.Begin);
				this.encoder.EncodeMethod = EncodeMethod.None;
				this.encoder.Decode(source, destination);
			}
		}

		/// <summary>
		/// This method is called before a message data added to this MessageBody object.
		/// </summary>
		/// <param name="data">Raw data that is going to be assigned to this MessageBody object.</param>
		protected virtual void BeforeDataAdded(Stream data)
		{
			if (data.Length > 1) 
			{
				// Removes one trailing CRLF (bytes 13 and 10). For example, 6 bytes "abcd\r\n"
				// become 4, and "ab\r\n\r\n" keeps one CRLF. Data shorter than 2 bytes is left as
				// it is.
				data.Position = data.Length - 2;
				byte[] buff = new byte[2];
				data.Read(buff, 0, 2);
				if (buff[0] == 13 && buff[1] == 10) 
				{
					data.SetLength(data.Length - 2);
				}
			}
		}

		/// <summary>
		/// This method is called when a message data gets added to this MessageBody object.
		/// </summary>
		/// <param name="data">Raw data that has been assigned to this MessageBody object.</param>
		protected virtual void DataAdded(Stream data)
		{
			// Rewound so event handlers read the data from its start.
			data.Position = 0;
			this.MailMessage.OnDataAdded(new BodyDataAddedEventArgs(this, data));
		}
		/// <summary>
		/// This method initializes a new instance of the MessageBody object.
		/// </summary>
		protected virtual void Init()
		{
			// Init runs from the base constructor, so overrides of Init, RegisterFields and Clear
			// run before the body of a derived constructor.
			this.encoder = new Encoder();
			this.encoder.SuppressCrlf = false;
			this.encoder.Progress += new EncoderProgressEventHandler(this.DoEncoderProgress);

			this.extraFields = null;

			// knownFields must exist before RegisterFields adds names to it.
			this.knownFields = new StringCollectionEx();
			this.RegisterFields();

			this.rawHeader = new StringCollectionEx();
		}

		/// <summary>
		/// This method allows to register header fields that can be parsed by this object.
		/// </summary>
		/// <param name="fieldName">Name of the header fiels</param>
		protected void RegisterField(string fieldName)
		{
			// A name that is already contained is not added a second time.
			if (!this.knownFields.Contains(fieldName, true)) 
			{
				this.knownFields.Add(fieldName);
			}
		}

		/// <summary>
		/// This method allows to register header fields that can be parsed by this object.
		/// </summary>
		protected virtual void RegisterFields()
		{
			this.RegisterField("Content-Type");
			this.RegisterField("Content-Transfer-Encoding");
			this.RegisterField("Content-Disposition");
		}

		/// <summary>
		/// This method copies the properties of this object to the MessageBody object specified.
		/// </summary>
		/// <param name="clone">MessageBody object.</param>
		protected virtual void CreateBody(ref MessageBody clone)
		{
			// The clone must already exist. This check is active only in debug builds.
			System.Diagnostics.Debug.Assert(clone != null);

			// Only the array reference is copied, so the clone and this body share the same
			// ExtraFields array.
			clone.ExtraFields = this.ExtraFields;
			clone.ContentType = this.ContentType;
			clone.Encoding = this.Encoding;
			clone.ContentDisposition = this.ContentDisposition;
			this.RawHeader.CopyTo(clone.rawHeader);

			// Assigned through the fields because these properties have no setters.
			clone.encodedSize = this.EncodedSize;
			clone.encodedLines = this.EncodedLines;
			clone.encodedStart = this.EncodedStart;
			clone.rawStart = this.RawStart;
		}


		/// <summary>
		/// Gets the names of the known header fields.
		/// </summary>
		protected internal StringCollectionEx KnownFields
		{
			get {return this.knownFields;}
		}

		/// <summary>
		/// This method creates a new instance of the MessageBody object.
		/// </summary>
		protected MessageBody()
		{
			// Init must run before Clear, because Clear uses RawHeader, which Init creates.
			this.Init();
			this.Clear();
		}

		/// <summary>
		/// This method clears this MessageBody object.
		/// </summary>
		public virtual void Clear()
		{
			this.extraFields = null;
			this.ContentType = string.Empty;
			// During construction there is no owner yet, so the encoding starts as None.
			this.Encoding = this.MailMessage != null ? this.MailMessage.Encoding : EncodeMethod.None;
			this.ContentDisposition = string.Empty;
			this.RawHeader.Clear();
			this.encodedSize = 0;
			this.encodedLines = 0;

			this.encodedStart = 0;
			this.rawStart = 0;
		}

		/// <summary>
		/// This method is called to free data.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Managed objects are touched only on an explicit Dispose, not from the finalizer.
			if (disposing) 
			{
				if (this.encoder != null) 
				{
					this.encoder.Dispose();
					this.encoder = null;
				}
			}
		}

		#region IDisposable Members

		/// <summary>
		/// This method is called to free data.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

	}
}
