using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One entry of an FTP directory listing.
	/// </summary>
	/// <remarks>
	/// <see cref="Parse"/> tries the Unix, MS-DOS and AS/400 listing formats in turn and
	/// takes the first whose Check accepts the line.
	/// </remarks>
	public class FtpFileInfo
	{
		private static FtpFileInfoParser[] parsers = new FtpFileInfoParser[]
			{new UnixFileInfoParser(), new MsDosFileInfoParser(), new As400FileInfoParser()};

		private string fileName;
		private long size;
		private DateTime modifiedDate;
		private bool isDirectory;
		private bool isLink;
		private bool isReadOnly;
		private FtpFilePermissions owner;
		private FtpFilePermissions group;
		private FtpFilePermissions other;

		/// <summary>
		/// Resets every field, so an instance parsed into again keeps nothing from the line before.
		/// </summary>
		public void Clear()
		{
			fileName = string.Empty;
			size = 0;
			modifiedDate = DateTime.MinValue;
			isDirectory = false;
			isLink = false;
			isReadOnly = false;
			owner = FtpFilePermissions.None;
			group = FtpFilePermissions.None;
			other = FtpFilePermissions.None;
		}

		/// <summary>
		/// Fills the instance from one listing line. A line no parser recognizes leaves it cleared.
		/// </summary>
		/// <param name="source">The listing line.</param>
		public void Parse(string source)
		{
			Clear();
			if (StringUtils.IsEmpty(source)) return;

			foreach (FtpFileInfoParser parser in parsers)
			{
				if (parser.Check(source))
				{
					parser.Parse(this, source);
					return;
				}
			}
		}

		public FtpFileInfo()
		{
			Clear();
		}

		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		public long Size
		{
			get { return size; }
			set { size = value; }
		}

		public DateTime ModifiedDate
		{
			get { return modifiedDate; }
			set { modifiedDate = value; }
		}

		public bool IsDirectory
		{
			get { return isDirectory; }
			set { isDirectory = value; }
		}

		public bool IsLink
		{
			get { return isLink; }
			set { isLink = value; }
		}

		public bool IsReadOnly
		{
			get { return isReadOnly; }
			set { isReadOnly = value; }
		}

		public FtpFilePermissions Owner
		{
			get { return owner; }
			set { owner = value; }
		}

		public FtpFilePermissions Group
		{
			get { return group; }
			set { group = value; }
		}

		public FtpFilePermissions Other
		{
			get { return other; }
			set { other = value; }
		}
	}
}
