using System;

namespace PelsaLio.InetSuite
{
	public delegate void EncoderProgressEventHandler(object sender, EncoderProgressEventArgs e);

	/// <summary>
	/// Reports how much of the source an <see cref="Encoder"/> has worked through.
	/// </summary>
	public class EncoderProgressEventArgs : EventArgs
	{
		long bytesProceed;
		long totalBytes;

		public EncoderProgressEventArgs(long bytesProceed, long totalBytes)
		{
			this.bytesProceed = bytesProceed;
			this.totalBytes = totalBytes;
		}

		public long BytesProceed
		{
			get { return bytesProceed; }
		}

		public long TotalBytes
		{
			get { return totalBytes; }
		}
	}

	public delegate void BodyEncodingProgressEventHandler(object sender, BodyEncodingProgressEventArgs e);

	/// <summary>
	/// Reports the encoding progress of one message body.
	/// </summary>
	public class BodyEncodingProgressEventArgs : EncoderProgressEventArgs
	{
		MessageBody body;

		public BodyEncodingProgressEventArgs(MessageBody body, long bytesProceed, long totalBytes) : base(bytesProceed, totalBytes)
		{
			this.body = body;
		}

		public MessageBody Body
		{
			get { return body; }
		}
	}

	public delegate void BodyDataAddedEventHandler(object sender, BodyDataAddedEventArgs e);
}
