using System;
using System.IO;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// FTP file information parser for MS DOS FTP servers.
	/// </summary>
	public class MsDosFileInfoParser : FtpFileInfoParser
	{

		/// <summary>
		/// The date is read month-day-year, so "11-06-02" is month 11, day 6. Any part that cannot
		/// form a valid DateTime gives MinValue, and Check relies on that to reject a line.
		/// </summary>
		private static DateTime ParseDateTime(string date, string time)
		{
			char delimiter = GetDelimiter(date);
			string[] ymd = StringUtils.ExtractWords(date, new char[] {delimiter});

			if (ymd.Length < 3) return DateTime.MinValue;

			int m = StringUtils.StrToIntDef(ymd[0].Trim(), 0);
			int d = StringUtils.StrToIntDef(ymd[1].Trim(), 0);
			int y = StringUtils.StrToIntDef(ymd[2].Trim(), 0);

			y = Utils.GetCorrectY2k(y);

			int h = 0;
			int min = 0;
			int sec = 0;

			ParseTime(time, ref h, ref min, ref sec);
			try
			{
				return new DateTime(y, m, d, h, min, sec);
			}
			catch (Exception)
			{
				return DateTime.MinValue;
			}
		}

		///<summary>
		/// Parses a string and populates file properties as available
		///</summary>
		///<param name="fileInfo">File where data is stored</param>
		///<param name="source">Text where the file properties are stored</param>
		public override void Parse(FtpFileInfo fileInfo, string source)
		{
			// The expected words are date, time, size or "<DIR>", then the name. The name words
			// are rejoined with single spaces.
			string[] parts = StringUtils.ExtractWords(source, new char[] { ' ' });

			if (parts.Length < 4) return;

			fileInfo.ModifiedDate = ParseDateTime(parts[0].Trim(), parts[1].Trim());
			fileInfo.IsDirectory = string.Compare(parts[2].Trim(), "<DIR>", true, CultureInfo.InvariantCulture) == 0;

			if (!fileInfo.IsDirectory)
			{
				fileInfo.Size = StringUtils.StrToInt64Def(parts[2].Trim(), 0);
			}

			fileInfo.FileName = string.Join(" ", parts, 3, parts.Length - 3);

		}

		///<summary>
		/// Returns a string representation of the file info. 
		///</summary>
		///<param name="fileInfo">File where data is stored</param>
		///<returns>String representation of the file properties</returns>
		public override string Build(FtpFileInfo fileInfo)
		{
			// Both branches fill a 21-column field, so names line up. long.ToString is at most 20
			// characters, so the padding count is always at least 1.
			string changingDate = fileInfo.ModifiedDate.ToString("MM-dd-yy  hh:mmtt", CultureInfo.InvariantCulture);

			if (fileInfo.IsDirectory)
			{
				changingDate += "       <DIR>         ";
			}
			else
			{
				string fileSize = fileInfo.Size.ToString();
				changingDate += new string(' ', 21 - fileSize.Length) + fileSize;
			}
			changingDate = changingDate + " " + fileInfo.FileName;
			return changingDate;
		}

		///<summary>
		/// Checks whether the string is an MS DOS listing line
		///</summary>
		///<param name="source">Text to check</param>
		///<returns>true if the text can be parsed</returns>
		public override bool Check(string source)
		{
			// A line counts as MS-DOS only when its first two words form a valid date and time.
			string[] parts = StringUtils.ExtractWords(source, new char[] { ' ' });
			if (parts.Length > 3)
			{
				return ParseDateTime(parts[0].Trim(), parts[1].Trim()) > DateTime.MinValue;
			}
			else return false;
		}
	}
}
