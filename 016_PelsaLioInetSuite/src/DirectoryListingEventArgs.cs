using System;

namespace PelsaLio.InetSuite
{

	/// <summary>
	/// Provides data for the file listing events.
	/// </summary>
	public class DirectoryListingEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are set only in the constructor and exposed read-only. The raw line is kept
		/// beside its parsed result so a handler can compare them.
		/// </summary>
		string source;
		FtpFileInfo fileInfo;

		//Constructors
		/// <summary>
		/// Initializes a new instance of the DirectoryListingEventArgs class.
		/// </summary>
		/// <param name="source">The source text parsed</param>
		/// <param name="fileInfo">The parsed file description</param>
		public DirectoryListingEventArgs(string source, FtpFileInfo fileInfo)
		{
			this.source = source;
			this.fileInfo = fileInfo;
		}

		/// <summary>
		/// Gets the file description
		/// </summary>
		public FtpFileInfo FileInfo
		{
			get { return fileInfo; }
		}

		/// <summary>
		/// Gets the source text
		/// </summary>
		public string Source
		{
			get { return source; }
		}

	}
}
