using System;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Base abstract class for FTP file information parsers.
	/// </summary>
	public abstract class FtpFileInfoParser
	{

		/// <summary>
		/// Parses text and populates an instance of FtpFileInfo
		/// </summary>
		/// <param name="fileInfo">file info to feed</param>
		/// <param name="source">text to parse</param>
		public abstract void Parse(FtpFileInfo fileInfo, string source);

		/// <summary>
		/// Generates a text representation from FtpFileInfo
		/// </summary>
		/// <param name="fileInfo">file info to parse</param>
		/// <returns>a string presentation of the file info</returns>
		public abstract string Build(FtpFileInfo fileInfo);

		/// <summary>
		/// Checks whether the string can be processed by this FTP file info parser
		/// </summary>
		/// <param name="source">text to check</param>
		/// <returns>true if the text can be parsed</returns>
		public abstract bool Check(string source);

		// general
		/// <summary>
		/// Gets a delimiter
		/// </summary>
		protected static char GetDelimiter(string src)
		{
			// Returns the first non-digit character as the field separator. For "11-06-02" that is
			// '-'. If every character is a digit, or the string is empty, it returns '\0'.
			for (int i = 0; i < src.Length; i++)
			{
				if ((src[i] < '0') || (src[i] > '9'))
				{
					return src[i];
				}
			}
			return '\x0000';
		}

		/// <summary>
		/// Parses a time value
		/// </summary>
		protected static void ParseTime(string src, ref int h, ref int m, ref int sec)
		{
			// "3:05PM" becomes 15:05 and "12:10AM" becomes 00:10. A marker at index 0 is ignored.
			// If fewer than two numbers are found, h and m keep the caller's values.
			string srcTime = src.ToUpper(CultureInfo.InvariantCulture);
			int x = srcTime.IndexOf("PM");
			int y = srcTime.IndexOf("AM");

			if (x > 0) srcTime = srcTime.Substring(0, x);
			if (y > 0) srcTime = srcTime.Substring(0, y);
			srcTime = srcTime.Trim();

			char delimiter = GetDelimiter(srcTime);
			string[] hm = StringUtils.ExtractWords(srcTime, new char[] {delimiter});
			if (hm.Length > 1)
			{
				h = StringUtils.StrToIntDef(hm[0], 0);
				m = StringUtils.StrToIntDef(hm[1], 0);
			}
			if (hm.Length > 2) sec = StringUtils.StrToIntDef(hm[2], 0);

			if (x > 0)
			{
				if (h < 12)
				{
					h = h + 12;
				}
			}
			if (y > 0)
			{
				if (h == 12)
				{
					h = 0;
				}
			}
		}

	}
}
