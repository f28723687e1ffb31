using System;

namespace PelsaLio.InetSuite
{
	public delegate void SocketProgressEventHandler(object sender, SocketProgressEventArgs e);

	/// <summary>
	/// Reports how many bytes of a transfer are done.
	/// </summary>
	public class SocketProgressEventArgs : EventArgs
	{
		long bytesProceed;
		long totalBytes;

		//Constructors
		public SocketProgressEventArgs(long bytesProceed, long totalBytes)
		{
			this.bytesProceed = bytesProceed;
			this.totalBytes = totalBytes;
		}

		public long BytesProceed
		{
			get { return bytesProceed; }
		}

		/// <summary>
		/// The whole size of the transfer; 0 when it is not known.
		/// </summary>
		public long TotalBytes
		{
			get { return totalBytes; }
		}
	}
}
