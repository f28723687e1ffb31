using System;
using System.IO;


namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Parses a listing returned by AS400 servers
	/// </summary>
	public class As400FileInfoParser : FtpFileInfoParser
	{

		private static void Exchange(ref int arg1, ref int arg2)
		{
			int tmp = arg2;
			arg2 = arg1;
			arg1 = tmp;
		}

		/// <summary>
		/// Read day-month-year. A month above 12 swaps with the day, so "1/13/02" gives day 13,
		/// month 1. A day above 31 swaps with the year.
		/// </summary>
		private static void ParseDate(string src, ref int year, ref int month, ref int day)
		{
			char delimiter = GetDelimiter(src);
			string[] ddd = StringUtils.ExtractWords(src, new char[] { delimiter });

			if (ddd.Length < 3) return;

			day = StringUtils.StrToIntDef(ddd[0].Trim(), 0);
			month = StringUtils.StrToIntDef(ddd[1].Trim(), 0);
			year = StringUtils.StrToIntDef(ddd[2].Trim(), 0);

			year = Utils.GetCorrectY2k(year);

			if (month > 12) Exchange(ref day, ref month);
			if (day > 31) Exchange(ref year, ref day);
		}

		///<summary>
		/// Parses a string and populates file properties as available
		///</summary>
		///<param name="fileInfo">File where data is stored</param>
		///<param name="source">Text where the file properties are stored</param>
		public override void Parse(FtpFileInfo fileInfo, string source)
		{
			/*
			100             10792  12/10/2001  18:35:29 *PGM       .       DSPFCFS     *NONE   DSPFCFSC
			 
			4.032.820    1/08/02  3:03:31 *FILE      AUTL30      *NONE
			 
			1              20022  1/08/02  1:11:58 *LIB       A*          B*          ANA01       ANA02
			        
			0                      *DIR           /trunk                   
			0                    7812 *DIR           /trunk/tips              
			0                      *DIR           /trunk/tips/ImapClient   
			4.207                   0 *STMF          ImapClient.csproj        
			*/
			string[] parts = StringUtils.ExtractWords(source, new char[] { ' ' });

			// The long form is an unused first word, then size, date, time, type and name. A date
			// that fails to build leaves ModifiedDate unchanged.
			if (parts.Length > 5)
			{
				fileInfo.Size = StringUtils.StrToInt64Def(parts[1].Trim(), 0);
				int y = 0;
				int m = 0;
				int d = 0;
				int hh = 0;
				int mm = 0;
				int sec = 0;

				ParseDate(parts[2].Trim(), ref y, ref m, ref d);
				ParseTime(parts[3].Trim(), ref hh, ref mm, ref sec);
				try
				{
					fileInfo.ModifiedDate = new DateTime(y, m, d, hh, mm, sec, 0);
				}
				catch (Exception)
				{
				}
				// A *FILE holds members, so it lists as a folder, as a *DIR does.
				string attr = parts[4].Trim();
				fileInfo.IsDirectory = (attr == "*FILE") || (attr == "*DIR") || (attr == "DIR");
				fileInfo.FileName = string.Join(" ", parts, 5, parts.Length - 5).Trim();
			}
			else if (parts.Length > 2)
			{
				// The short form has no date. Its words are a first word, an optional size, the type, then the name.
				int i = (parts.Length > 3 && parts[1].Trim()[0] != '*' && parts[1].Trim() != "DIR") ? 2 : 1;
				string attr = parts[i].Trim();
				fileInfo.IsDirectory = (attr == "*FILE") || (attr == "*DIR") || (attr == "DIR");
				fileInfo.FileName = string.Join(" ", parts, i + 1, parts.Length - i - 1).Trim();
			}
		}

		///<summary>
		/// Building an AS400 listing line is not supported.
		///</summary>
		///<param name="fileInfo">File where data is stored</param>
		///<returns>String representation of the file properties</returns>
		public override string Build(FtpFileInfo fileInfo)
		{
			throw new NotSupportedException();
		}

		///<summary>
		/// Checks whether the string is an AS400 listing line
		///</summary>
		///<param name="source">Text to check</param>
		///<returns>true if the text can be parsed</returns>
		public override bool Check(string source)
		{
			// Recognition depends only on the type word starting with '*' or being "DIR".
			string[] parts = StringUtils.ExtractWords(source, new char[] { ' ' });
			if (parts.Length > 5)
			{
				string attr = parts[4].Trim();
				return (attr[0] == '*') || (attr == "DIR");
			}
			else if (parts.Length > 2)
			{
				string attr = parts[1].Trim();
				if (parts.Length > 3 && attr[0] != '*' && attr != "DIR") attr = parts[2].Trim();
				return (attr[0] == '*') || (attr == "DIR");
			}
			else return false;
		}
	}
}
