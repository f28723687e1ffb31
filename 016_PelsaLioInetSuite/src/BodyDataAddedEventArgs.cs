using System;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Event arguments for data added to a message body.
	/// </summary>
	public class BodyDataAddedEventArgs : EventArgs
	{
		Stream data;
		MessageBody body;
	
		/// <summary>
		/// Creates a new instance of the BodyDataAddedEventArgs type.
		/// </summary>
		/// <param name="body"></param>
		/// <param name="data"></param>
		public BodyDataAddedEventArgs(MessageBody body, Stream data)
		{
			this.body = body;
			this.data = data;
		}

		/// <summary>
		/// The same stream instance passed to the constructor; handlers read the newly added data
		/// from it.
		/// </summary>
		public Stream Data 
		{
			get { return data; }
		}

		public MessageBody Body 
		{
			get { return body; }
		}
	}
}
