using System;
using System.ComponentModel;
using System.IO;

namespace PelsaLio.InetSuite
{
	#region Public Classes

	/// <summary>
	/// <para>Provides functionality of binary data attachments.</para>
	/// <para>Request items are only HTTP multiple sections sent via POST method.</para>
	/// </summary>
	/// <example>
	/// This example demonstrates how to send binary data via HTTP request.
	/// <code>
	/// HttpClient httpClient = new HttpClient();
	/// BinaryRequestItem reqItem = httpClient.Request.RequestItems.AddBinaryData();
	/// reqItem.ContentType = "application/x-zip-compressed";
	/// System.IO.FileStream filestream = new System.IO.FileStream(@"D:\Input\input1.zip", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, System.Convert.ToInt32(32768));
	/// reqItem.AddData(filestream);
	/// filestream.Close();
	/// httpClient.Get("http://localhost/upload/upload1.aspx");
	/// </code>
	/// </example>
	public class BinaryRequestItem : HttpRequestItem
	{
		#region HttpRequestItem implementation

		/// <summary>
		/// Rewinds the stream so event handlers read the item's data from the start.
		/// </summary>
		protected internal override void AfterAddData()
		{
			if (Owner == null) return;
			
			if (Owner.dataStream != null)
			{    
				Owner.dataStream.Seek(0, SeekOrigin.Begin);

				Owner.OnDataAdded(new DataAddedEventArgs(this, Owner.dataStream));
			}
		}

		protected internal override void AddData(byte[] data, int index, int length)
		{
			if (Owner == null) return;
			
			// The stream is requested lazily from OnSaveData on the first chunk. While no handler
			// supplies one, chunks are dropped and each later chunk asks again.
			if (Owner.dataStream == null)
			{
				GetDataStreamEventArgs e = new GetDataStreamEventArgs(this);
				Owner.OnSaveData(e);
				// Kept on the owner, not on this item.
				Owner.dataStream = e.Stream;
			}

			if (Owner.dataStream != null) Owner.dataStream.Write(data, index, length);
		}

		#endregion // HttpRequestItem implementation

		#region Public methods

		/// <summary>
		/// Initializes the new instance of the BinaryRequestItem class.
		/// </summary>
		public BinaryRequestItem()
		{
		}
		
		/// <summary>
		/// Returns the item's data container
		/// </summary>
		public override Stream GetData()
		{
			// Data is supplied by OnLoadData handlers. Stream.Null stands in when there is no
			// owner or no handler provides a stream.
			GetDataStreamEventArgs e = new GetDataStreamEventArgs(this);
			if (Owner != null)
			{
				Owner.OnLoadData(e);
			}

			if (e.Stream == null)
			{
				return Stream.Null;
			}

			// Rewound on every call so each reader starts at the first byte.
			e.Stream.Seek(0, SeekOrigin.Begin);

			return e.Stream;
		}

		#endregion // Public methods
	}

    /// <summary>
	/// <para>Provides functionality of textual values attachments.</para>
	/// <para>Request items is only HTTP multiple sections sent via POST method.</para>
	/// <para>The request items are used as in HTML form element to retrieve data
	/// from the client (in HTTP, each control is a request item).</para>
	/// </summary>
	/// <example>
	/// This example demonstrates how to send textual values via HTTP request.
	/// <code>
	/// HttpClient httpClient = new HttpClient();
	/// httpClient.Request.CharSet = "utf-8";
	/// TextRequestItem reqItem;
	/// reqItem = httpClient.Request.RequestItems.AddValue("Name", "Value");
	/// httpClient.Post("http://localhost/param.aspx");
	/// </code>
	/// </example>
	public class TextRequestItem : HttpRequestItem
	{
		private string textData;

		#region HttpRequestItem implementation

		protected internal override void AfterAddData()
		{
			if (Owner == null) return;
			
			// The stream is disposed as soon as the event returns, so handlers must not keep it.
			using (Stream stream = new StringStream(TextData))
			{
				Owner.OnDataAdded(new DataAddedEventArgs(this, stream));
			}
		}
	
		protected internal override void AddData(byte[] data, int index, int length)
		{
			if (Owner == null)
			{
				// Without an owner, bytes are decoded as ASCII. With one, the header charset is
				// used, and Translator falls back to ASCII for unknown names.
				TextData += System.Text.Encoding.ASCII.GetString(data, index, length);
			}
			else
			{
				TextData += Translator.GetString(data, index, length, Owner.Header.CharSet);
			}
		}

		#endregion // HttpRequestItem implementation

		#region Public methods

		/// <summary>
		/// Initializes the new instance of the TextRequestItem class.
		/// Uses System.Text.ASCIIEncoding by default.
		/// </summary>
		public TextRequestItem()
		{
			this.textData = string.Empty;
		}

		/// <summary>
		/// Initializes the new instance of the TextRequestItem class.
		/// </summary>
		public TextRequestItem(string textData)
		{
			this.textData = textData;
		}

		/// <summary>
		/// Returns the item's data container
		/// </summary>
		public override Stream GetData()
		{
			if (Owner == null)
			{
				// Empty text yields Stream.Null rather than an empty StringStream.
				return StringUtils.IsEmpty(TextData) ? Stream.Null : new StringStream(TextData);
			}
			return StringUtils.IsEmpty(TextData) ? Stream.Null : new StringStream(TextData, Owner.Header.CharSet);
		}

		#endregion // Public methods

		#region Public properties

		/// <summary>
		/// Use this property to specify the textual value of the request item.
		/// </summary>
		[DefaultValue("")]
		public string TextData
		{
			get
			{
				return textData;
			}
			set
			{
				// Update runs only on a real change. AddData appends per chunk, so each non-empty
				// chunk triggers one Update.
				if (textData != value)
				{
					textData = value;
					Update();
				}
			}
		}

		#endregion // Public properties
	}

	#endregion // Public Classes
}
