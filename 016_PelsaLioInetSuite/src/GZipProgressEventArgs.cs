using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides information about the active compression/decompression 
	/// operation.
	/// </summary>
	/// <include file='Docs.xml' path='GZip/Event[@name="Progress"]/DefinitionCs/*' />
	public class GZipProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Values are stored as given; nothing checks that BytesProceed stays within TotalBytes or
		/// that either count is non-negative.
		/// </summary>
		private long bytesProceed;
		private long totalBytes;

		/// <include file='Docs.xml' path='GZip/Event[@name="Progress"]/EventArgsCs/*' />
		public GZipProgressEventArgs(long bytesProceed, long totalBytes)
		{
			this.bytesProceed = bytesProceed;
			this.totalBytes = totalBytes;
		}

		/// <include file='Docs.xml' path='GZip/Event[@name="Progress"]/BytesProceedCs/*' />
		public long BytesProceed
		{
			get { return this.bytesProceed; }
		}
		/// <include file='Docs.xml' path='GZip/Event[@name="Progress"]/TotalBytesCs/*' />
		public long TotalBytes
		{
			get { return this.totalBytes; }
		}
	}
}
