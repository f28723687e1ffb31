using System;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents the GetDataStream event arguments.
	/// </summary>
	public class GetDataStreamEventArgs: EventArgs
	{
		private HttpRequestItem item;
		private Stream stream;

		/// <summary>
		/// Creates a new instance of the 'GetDataStreamEventArgs' class.
		/// </summary>
		public GetDataStreamEventArgs(HttpRequestItem item)
		{
			this.item = item;
			// Stays null unless a handler assigns a stream through the setter.
			this.stream = null;
		}

		/// <summary>
		/// The current item.
		/// </summary>
		public HttpRequestItem Item
		{
			get
			{
				return item;
			}
		}

		/// <summary>
		/// A stream associated with this event.
		/// </summary>
		public System.IO.Stream Stream
		{
			get
			{
				return stream;
			}
			set
			{
				stream = value;
			}
		}
	}


	/// <summary>
	/// Represents the DataAdded event arguments.
	/// </summary>
	public class DataAddedEventArgs: EventArgs
	{
		private HttpRequestItem item;
		private Stream stream;

		/// <summary>
		/// Creates a new instance of the 'DataAddedEventArgs' class.
		/// </summary>
		public DataAddedEventArgs(HttpRequestItem item, Stream stream)
		{
			this.item = item;
			// The stream is fixed at construction. Handlers cannot replace it, only use it.
			this.stream = stream;
		}

		/// <summary>
		/// The current item.
		/// </summary>
		public HttpRequestItem Item
		{
			get
			{
				return item;
			}
		}

		/// <summary>
		/// A stream associated with this event.
		/// </summary>
		public System.IO.Stream Stream
		{
			get
			{
				return stream;
			}
		}
	}
}
