/*
 * A MIME multipart part whose content is a list of nested bodies rather than data of its own.
 * Writing the header builds Content-Type from the content type, the optional "type" parameter and
 * the boundary, and parsing reads those two parameters back. Cloning copies both parameters and
 * clones every nested body into the copy's list. The nested list is created in Clear and bound to
 * this part, so the nested bodies reach the enclosing message through it.
 */
namespace PelsaLio.InetSuite
{
	using System;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;

	/// <summary>
	/// A nested multipart part (multipart/alternative, multipart/related ...) with bodies of its own.
	/// </summary>
	[DesignTimeVisible(false)]
	public class MultipartBody : MessageBody
	{
		private MessageBodyList bodies;
		private string boundary;
		private string contentSubType;

		protected internal override void AssignBodyHeader(DataStringCollection source)
		{
			// With no content type set, the part is written as multipart/alternative. An empty
			// sub-type becomes an empty item rather than a type="" parameter.
			string contentType = StringUtils.IsEmpty(ContentType) ? "multipart/alternative" : ContentType;
			HeaderFieldList.AddHeaderArrayField(source, new string[] {contentType,
				StringUtils.IsEmpty(contentSubType) ? string.Empty : "type=\"" + contentSubType + "\"",
				"boundary=\"" + Boundary + "\""}, "Content-Type", ";");
			if (ExtraFields != null) source.AddRange(ExtraFields);
		}

		protected internal override void ParseBodyHeader(int bodyPos, IList source, HeaderFieldList fieldList)
		{
			base.ParseBodyHeader(bodyPos, source, fieldList);
			string value = HeaderFieldList.GetHeaderFieldValue(source, fieldList, "Content-Type");
			// Both parameters are read from the Content-Type value that the base parse has already
			// found.
			boundary = HeaderFieldList.GetHeaderFieldValueItem(value, "boundary=");
			contentSubType = HeaderFieldList.GetHeaderFieldValueItem(value, "type=");
		}

		/// <summary>
		/// The part has no encoded data, an empty source stream and no destination stream, because
		/// its content lives in the nested bodies.
		/// </summary>
		protected override bool HasEncodedData()
		{
			return false;
		}

		protected override Stream GetSourceStream()
		{
			return Stream.Null;
		}

		protected override Stream GetDestinationStream()
		{
			return null;
		}

		protected override void CreateBody(ref MessageBody clone)
		{
			// A null clone means this is the most derived type, so it creates the object that base
			// and subclasses then fill.
			if (clone == null) clone = new MultipartBody();
			base.CreateBody(ref clone);
			MultipartBody multipart = (MultipartBody) clone;
			multipart.boundary = boundary;
			multipart.contentSubType = contentSubType;
			// Each nested body is cloned, so the copy never shares bodies with the original. The
			// loop adds to the copy's list, which Clear creates when it is missing.
			foreach (MessageBody body in bodies)
			{
				multipart.bodies.Add(body.Clone());
			}
		}

		public MultipartBody()
		{
		}

		public override void Clear()
		{
			base.Clear();
			// The list is created lazily and bound to this part. Clearing it detaches and disposes
			// every nested body.
			if (bodies == null) bodies = new MessageBodyList(this);
			bodies.Clear();
			boundary = string.Empty;
			contentSubType = string.Empty;
		}

		[Browsable(false)]
		public MessageBodyList Bodies
		{
			get { return bodies; }
		}

		/// <summary>
		/// The boundary between the nested parts; a new one is made when the part is saved without one.
		/// </summary>
		[DefaultValue("")]
		public string Boundary
		{
			get
			{
				// The generated boundary is stored, so later reads return the same value until it
				// is set again.
				if (StringUtils.IsEmpty(boundary)) boundary = MailMessage.GenerateBoundary();
				return boundary;
			}
			set { boundary = value; }
		}

		/// <summary>
		/// The "type" parameter of the part's content type (multipart/related).
		/// </summary>
		[DefaultValue("")]
		public string ContentSubType
		{
			get { return contentSubType; }
			set
			{
				// Update runs only on a real change, so setting the same value does not mark the
				// message changed.
				if (contentSubType != value)
				{
					contentSubType = value;
					Update();
				}
			}
		}
	}
}
