using System;
using System.Collections;
using System.ComponentModel;
using System.IO;

namespace PelsaLio.InetSuite
{
	public delegate void DataAddedEventHandler(object sender, DataAddedEventArgs e);
	public delegate void GetDataStreamEventHandler(object sender, GetDataStreamEventArgs e);

	/// <summary>
	/// One part of an HTTP request body.
	/// </summary>
	public abstract class HttpRequestItem
	{
		internal HttpRequest owner;

		/// <summary>
		/// Takes one received chunk of the body.
		/// </summary>
		protected internal abstract void AddData(byte[] data, int index, int length);

		/// <summary>
		/// Runs when the whole body has been received.
		/// </summary>
		protected internal abstract void AfterAddData();

		/// <summary>
		/// The data this item sends, from its start.
		/// </summary>
		public abstract Stream GetData();

		protected void Update()
		{
			if (owner != null) owner.Update();
		}

		[Browsable(false)]
		public HttpRequest Owner
		{
			get { return owner; }
		}
	}

	/// <summary>
	/// The content header fields of a request body.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class HttpRequestHeader
	{
		private string charSet = string.Empty;

		[DefaultValue("")]
		public string CharSet
		{
			get { return charSet; }
			set { charSet = value; }
		}
	}

	/// <summary>
	/// An HTTP request body made of items: text items carry text in <see cref="HttpRequestHeader.CharSet"/>,
	/// binary items carry data from the streams the LoadData/SaveData handlers give. The body is
	/// the items' data in order.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(HttpRequest), "HttpRequest.bmp")]
	public class HttpRequest : Component
	{
		private static readonly object dataAdded = new object();
		private static readonly object saveData = new object();
		private static readonly object loadData = new object();
		private static readonly object changed = new object();

		private HttpRequestHeader header;
		internal Stream dataStream;

		protected internal virtual void OnDataAdded(DataAddedEventArgs e)
		{
			DataAddedEventHandler handler = (DataAddedEventHandler) Events[dataAdded];
			if (handler != null) handler(this, e);
		}

		protected internal virtual void OnSaveData(GetDataStreamEventArgs e)
		{
			GetDataStreamEventHandler handler = (GetDataStreamEventHandler) Events[saveData];
			if (handler != null) handler(this, e);
		}

		protected internal virtual void OnLoadData(GetDataStreamEventArgs e)
		{
			GetDataStreamEventHandler handler = (GetDataStreamEventHandler) Events[loadData];
			if (handler != null) handler(this, e);
		}

		internal void Update()
		{
			EventHandler handler = (EventHandler) Events[changed];
			if (handler != null) handler(this, EventArgs.Empty);
		}

		public HttpRequest()
		{
			header = new HttpRequestHeader();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public HttpRequestHeader Header
		{
			get { return header; }
		}

		public event DataAddedEventHandler DataAdded
		{
			add { Events.AddHandler(dataAdded, value); }
			remove { Events.RemoveHandler(dataAdded, value); }
		}

		public event GetDataStreamEventHandler SaveData
		{
			add { Events.AddHandler(saveData, value); }
			remove { Events.RemoveHandler(saveData, value); }
		}

		public event GetDataStreamEventHandler LoadData
		{
			add { Events.AddHandler(loadData, value); }
			remove { Events.RemoveHandler(loadData, value); }
		}

		public event EventHandler Changed
		{
			add { Events.AddHandler(changed, value); }
			remove { Events.RemoveHandler(changed, value); }
		}
	}
}
