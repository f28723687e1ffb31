using System;
using System.Collections;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// String helpers shared by the protocol classes.
	/// </summary>
	public sealed class StringUtils
	{
		private StringUtils()
		{
		}

		/// <summary>
		/// True for null and for "".
		/// </summary>
		public static bool IsEmpty(string s)
		{
			return (s == null) || (s.Length == 0);
		}

		/// <summary>
		/// Parses a decimal integer; text that does not parse gives defaultValue.
		/// </summary>
		public static int StrToIntDef(string s, int defaultValue)
		{
			int result;
			if (s != null && int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
			{
				return result;
			}
			return defaultValue;
		}

		/// <summary>
		/// Parses a decimal long integer; text that does not parse gives defaultValue.
		/// </summary>
		public static long StrToInt64Def(string s, long defaultValue)
		{
			long result;
			if (s != null && long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
			{
				return result;
			}
			return defaultValue;
		}

		/// <summary>
		/// Splits source at any of the delimiters. Empty words are dropped, so runs of delimiters
		/// count as one: "a  b" gives "a" and "b".
		/// </summary>
		public static string[] ExtractWords(string source, char[] delimiters)
		{
			if (IsEmpty(source)) return new string[0];
			return source.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
		}

		public static string[] ExtractWords(string source, char delimiter)
		{
			return ExtractWords(source, new char[] { delimiter });
		}

		/// <summary>
		/// Splits text into lines at CRLF or LF. A line break at the very end adds no empty line.
		/// </summary>
		public static string[] GetStringArray(string source)
		{
			if (IsEmpty(source)) return new string[0];

			ArrayList list = new ArrayList();
			int start = 0;
			while (start < source.Length)
			{
				int end = source.IndexOf('\n', start);
				if (end < 0)
				{
					list.Add(source.Substring(start));
					break;
				}
				int len = end - start;
				if (len > 0 && source[end - 1] == '\r') len--;
				list.Add(source.Substring(start, len));
				start = end + 1;
			}
			return (string[]) list.ToArray(typeof(string));
		}

		/// <summary>
		/// Joins lines into text, each line followed by CRLF.
		/// </summary>
		public static string GetStringsAsString(string[] lines)
		{
			if (lines == null) return string.Empty;
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			foreach (string line in lines)
			{
				result.Append(line);
				result.Append("\r\n");
			}
			return result.ToString();
		}

		/// <summary>
		/// Splits source at the delimiter, keeping empty words.
		/// </summary>
		public static string[] GetStringArray(string source, char delimiter)
		{
			if (IsEmpty(source)) return new string[0];
			return source.Split(delimiter);
		}
	}
}
