/*
 * Reads and writes Unix-style FTP listing lines. Parse splits a line into words and takes the
 * entry type and the rwx permission triples from the first word. It then looks for the size at
 * word 4, 3 or 2, so lines with fewer owner or group columns still parse; month, day, time or
 * year, and then the name, follow the size. Build produces such a line, showing the time for dates
 * within about six months and the year otherwise. Check runs Parse on a fresh FtpFileInfo and
 * accepts a line only when a name and a date after DateTime.MinValue result.
 */
using System;
using System.IO;
using System.Globalization;


namespace PelsaLio.InetSuite
{
	/// <summary>
	/// FTP file information parser for Unix FTP servers.
	/// </summary>
	public class UnixFileInfoParser : FtpFileInfoParser
	{

		// Nov  6 16:49
		private static int GetMonth(string name)
		{
			// Matches invariant English abbreviations such as "Nov" without regard to case, giving
			// 11. Otherwise the word is read as a month number, and 0 results when neither works,
			// which makes the later DateTime constructor throw.
			for (int i = 0; i < DateTimeFormatInfo.InvariantInfo.AbbreviatedMonthNames.Length; i++)
			{
				if (string.Compare(name, DateTimeFormatInfo.InvariantInfo.AbbreviatedMonthNames[i], true, CultureInfo.InvariantCulture) == 0) return i + 1;
			}
			return StringUtils.StrToIntDef(name, 0);
		}

		/// <summary>
		/// True when date falls on or after the same day six months ago, and for future dates too.
		/// On 15 March 2024 the bound is 15 September 2023, so 20 September 2023 gives true and any
		/// date in August 2023 gives false.
		/// </summary>
		private static bool IsSixMonth(DateTime date)
		{
			int ym = 0;
			int yy = 0;
			if (DateTime.Now.Month - 6 < 1)
			{
				ym = 12 + (DateTime.Now.Month - 6);
				yy = DateTime.Now.Year - 1;
			}
			else
			{
				ym = DateTime.Now.Month - 6;
				yy = DateTime.Now.Year;
			}

			bool ret = true;
			if (date.Year < yy)
			{ 
				ret = false;
			}
			else 
			{
				if (date.Year == yy)
				{
					ret = date.Month >= ym;
					if ((ret) && (date.Month == ym))
					{
						ret = date.Day >= DateTime.Now.Day;
					}
				}
			}
			return ret;
		}

		private int GetMissingYear(int day, int month)
		{
			// Listings that show a time leave out the year, so a month and day later than today
			// must be from last year. On 15 March 2024, Nov 6 gives 2023 and Mar 1 gives 2024.
			int y = DateTime.Now.Year;
			if ((DateTime.Now.Month < month) || ((DateTime.Now.Month == month) && (DateTime.Now.Day < day)))
			{
				y--;
			}
			return y;
		}

		private int CurrentYear()
		{
			return DateTime.Now.Year;
		}

		/// <summary>
		/// Builds three characters in r, w, x order, with a dash for each missing flag; Read and
		/// Write alone give "rw-".
		/// </summary>
		private string GetPermissionsStr(FtpFilePermissions permissions)
		{
			string ret = string.Empty;

			ret = ret + ((permissions & FtpFilePermissions.Read) != 0 ? "r" : "-");
			ret = ret + ((permissions & FtpFilePermissions.Write) != 0 ? "w" : "-");
			ret = ret + ((permissions & FtpFilePermissions.Execute) != 0 ? "x" : "-");

			return ret;
		}

		private FtpFilePermissions ParsePermissionsStr(string permissions)
		{
			FtpFilePermissions ret = FtpFilePermissions.None;

			// Only positions 0 to 2 are read, and only r, w and x set flags; strings shorter than
			// three characters give None.
			if (permissions.Length < 3) return ret;

			string p = permissions.ToLower(CultureInfo.InvariantCulture);
			if (p[0] == 'r') ret |= FtpFilePermissions.Read;
			if (p[1] == 'w') ret |= FtpFilePermissions.Write;
			if (p[2] == 'x') ret |= FtpFilePermissions.Execute;

			return ret;
		}


		///<summary>
		/// Parses a string and populates file properties as available
		///</summary>
		///<param name="fileInfo">File where data is stored</param>
		///<param name="source">Text where the file properties are stored</param>
		public override void Parse(FtpFileInfo fileInfo, string source)
		{
			string[] parts = StringUtils.ExtractWords(source, new char[] { ' ' });

			if (parts.Length < 6) return;

			// The first character gives the type. A W anywhere in the word clears IsReadOnly.
			string attr = parts[0].Trim().ToUpper(CultureInfo.InvariantCulture);
			fileInfo.IsDirectory = attr[0] == 'D';
			fileInfo.IsLink = attr[0] == 'L';
			fileInfo.IsReadOnly = attr.IndexOf('W') < 0;

			// The triples start at offsets 1, 4 and 7. The last substring takes everything from
			// offset 7 on, and ParsePermissionsStr reads only its first three characters.
			if (attr.Length >= 9)
			{
				fileInfo.Owner = ParsePermissionsStr(attr.Substring(1, 3));
				fileInfo.Group = ParsePermissionsStr(attr.Substring(4, 3));
				fileInfo.Other = ParsePermissionsStr(attr.Substring(7));
			}

			// The size column moves with the number of owner and group columns, so indexes 4, 3
			// and 2 are tried in turn. A non-numeric size, too few words or an invalid date lands
			// in the catch, and the next index is tried; the break stops at the first full
			// success. In "-rw-r--r-- 1 user 1234 Nov 6 2020 f", index 4 holds "Nov", so index 3
			// is used.
			for (int i = 4; i > 1; i--)
			{
				try
				{
					fileInfo.Size = Convert.ToInt64(parts[i].Trim());

					int m = GetMonth(parts[i + 1].Trim());
					int d = StringUtils.StrToIntDef(parts[i + 2].Trim(), 1);

					int y;
					int hh;
					int mm;

					attr = parts[i + 3].Trim();
					// A colon means hh:mm with the year left out. Otherwise the word is the year,
					// and the current year is used if it is not a number.
					if (attr.IndexOf(':') >= 0)
					{
						y = GetMissingYear(d, m);
						string[] hmin = StringUtils.ExtractWords(attr, new char[] { ':' });
						hh = StringUtils.StrToIntDef(hmin[0], 0);
						mm = StringUtils.StrToIntDef(hmin[1], 0);
					}
					else
					{
						y = StringUtils.StrToIntDef(attr, CurrentYear());
						hh = 0;
						mm = 0;
					}

					fileInfo.ModifiedDate = new DateTime(y, m, d, hh, mm, 0);

					// The name is every word after the date, rejoined with single spaces.
					fileInfo.FileName = string.Join(" ", parts, i + 4, parts.Length - i - 4).Trim();

					if (fileInfo.IsLink)
					{
						// For links, the " -> target" part is dropped, keeping only the link's own
						// name.
						int ii = fileInfo.FileName.IndexOf("->");
						if (ii >= 0)
						{
							fileInfo.FileName = fileInfo.FileName.Substring(0, ii).Trim();
						}
					}

					break;
				}
				catch { } //just keep trying from another value
			}
		}

		///<summary>
		/// Returns a string representation of the file info. 
		///</summary>
		///<param name="fileInfo">File where data is stored</param>
		///<returns>String representation of the file properties</returns>
		public override string Build(FtpFileInfo fileInfo)
		{
			long fileSize = 0;

			string result = string.Empty;
			string owner = string.Empty;
			string group = string.Empty;
			string other = string.Empty;

			// Directories always show size 512.
			if (fileInfo.IsDirectory)
			{
				fileSize = 512;
				result = "d";
			}
			else
			{
				fileSize = fileInfo.Size;
				result = "-";
			}

			// When no permission set is given, all three triples come from IsReadOnly: r-x or rwx.
			if ((fileInfo.Owner == FtpFilePermissions.None) && (fileInfo.Group == FtpFilePermissions.None) && (fileInfo.Other == FtpFilePermissions.None))
			{ //not specified
				owner = (fileInfo.IsReadOnly) ? "r-x" : "rwx";
				group = owner;
				other = owner;
			}
			else
			{
				owner = GetPermissionsStr(fileInfo.Owner);
				group = GetPermissionsStr(fileInfo.Group);
				other = GetPermissionsStr(fileInfo.Other);
			}

			// A link count of 1 and fixed owner and group placeholders fill the columns that Parse
			// skips. The size is right-aligned to width 8.
			result += string.Format("{0,3}{1,3}{2,3}   1 {3,8} {4,8}     {5,8}", owner, group, other, "owner   ", "group   ", fileSize);

			string changingDate = DateTimeFormatInfo.InvariantInfo.AbbreviatedMonthNames[fileInfo.ModifiedDate.Month - 1] 
				+ fileInfo.ModifiedDate.ToString(" dd");

			// Recent dates show HH:mm and older ones the year, which is the form Parse reads back
			// through GetMissingYear.
			if (IsSixMonth(fileInfo.ModifiedDate))
			{
				changingDate = changingDate + fileInfo.ModifiedDate.ToString(" HH:mm", CultureInfo.InvariantCulture);
			}
			else
			{
				changingDate = changingDate + fileInfo.ModifiedDate.ToString(" yyyy", CultureInfo.InvariantCulture);
			}
			result = result + " " + changingDate + " " + fileInfo.FileName;
			return result;
		}

		///<summary>
		/// Checks whether the string is a Unix listing line
		///</summary>
		///<param name="source">Text to check</param>
		///<returns>true if the text can be parsed</returns>
		public override bool Check(string source)
		{
			// Only lines starting with d, -, c or l, in either case, are tried. The line is then
			// parsed into a throwaway FtpFileInfo.
			char c = source.ToUpper(CultureInfo.InvariantCulture)[0];
			if (c == 'D' || c == '-' || c == 'C' || c == 'L')
			{
				FtpFileInfo fileInfo = new FtpFileInfo();
				Parse(fileInfo, source);
				return (!StringUtils.IsEmpty(fileInfo.FileName)) && (fileInfo.ModifiedDate > DateTime.MinValue);
			}
			else return false;
		}
	}
}
