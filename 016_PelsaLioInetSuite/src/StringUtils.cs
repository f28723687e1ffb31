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
		/// Parses an integer in the given radix (2, 8, 10 or 16; a "0x" prefix is allowed for 16);
		/// text that does not parse gives defaultValue.
		/// </summary>
		public static int StrToIntDef(string s, int radix, int defaultValue)
		{
			if (IsEmpty(s)) return defaultValue;
			string text = s.Trim();
			if (radix == 16 && text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) text = text.Substring(2);
			try
			{
				return Convert.ToInt32(text, radix);
			}
			catch (FormatException)
			{
				return defaultValue;
			}
			catch (OverflowException)
			{
				return defaultValue;
			}
			catch (ArgumentException)
			{
				return defaultValue;
			}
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

		public static string UpperCase(string s)
		{
			return s == null ? string.Empty : s.ToUpper(CultureInfo.InvariantCulture);
		}

		public static string LowerCase(string s)
		{
			return s == null ? string.Empty : s.ToLower(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Splits source at blanks; a word in double quotes may hold blanks and loses its quotes.
		/// </summary>
		public static string[] ExtractQuotedWords(string source)
		{
			return ExtractQuotedWords(source, ' ', new char[] { '"' }, new char[] { '"' }, false);
		}

		public static string[] ExtractQuotedWords(string source, char delimiter)
		{
			return ExtractQuotedWords(source, delimiter, new char[] { '"' }, new char[] { '"' }, false);
		}

		/// <summary>
		/// Splits source at delimiter outside quoted parts. A quoted part opens with a character of
		/// openQuotes and closes with the matching one of closeQuotes; parts nest, so "(a (b c))"
		/// stays one word. Unless keepQuotes is set, a word that is wholly quoted loses its quote
		/// characters. Empty words are dropped.
		/// </summary>
		public static string[] ExtractQuotedWords(string source, char delimiter, char[] openQuotes, char[] closeQuotes, bool keepQuotes)
		{
			ArrayList list = new ArrayList();
			if (IsEmpty(source)) return new string[0];

			System.Text.StringBuilder word = new System.Text.StringBuilder();
			System.Collections.Stack open = new System.Collections.Stack();
			foreach (char c in source)
			{
				if (open.Count > 0)
				{
					int q = (int) open.Peek();
					if (c == closeQuotes[q])
					{
						open.Pop();
					}
					else if (Array.IndexOf(openQuotes, c) > -1 && openQuotes[Array.IndexOf(openQuotes, c)] != closeQuotes[Array.IndexOf(openQuotes, c)])
					{
						open.Push(Array.IndexOf(openQuotes, c));
					}
					word.Append(c);
					continue;
				}
				if (c == delimiter)
				{
					AddQuotedWord(list, word.ToString(), openQuotes, closeQuotes, !keepQuotes);
					word.Length = 0;
					continue;
				}
				int o = Array.IndexOf(openQuotes, c);
				if (o > -1) open.Push(o);
				word.Append(c);
			}
			AddQuotedWord(list, word.ToString(), openQuotes, closeQuotes, !keepQuotes);
			return (string[]) list.ToArray(typeof(string));
		}

		private static void AddQuotedWord(ArrayList list, string word, char[] openQuotes, char[] closeQuotes, bool removeQuotes)
		{
			if (word.Length == 0) return;
			if (removeQuotes && word.Length > 1)
			{
				int o = Array.IndexOf(openQuotes, word[0]);
				if (o > -1 && word[word.Length - 1] == closeQuotes[o])
				{
					word = word.Substring(1, word.Length - 2);
				}
			}
			list.Add(word);
		}

		/// <summary>
		/// Joins words with blanks, putting double quotes around a word that is empty or holds a
		/// blank, so ExtractQuotedWords gives the words back.
		/// </summary>
		public static string ProduceQuotedWordsString(IList words)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			foreach (string word in words)
			{
				if (result.Length > 0) result.Append(' ');
				if (IsEmpty(word) || word.IndexOfAny(new char[] { ' ', '\t' }) > -1)
				{
					result.Append('"').Append(word).Append('"');
				}
				else
				{
					result.Append(word);
				}
			}
			return result.ToString();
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
		/// Splits source at the delimiter, keeping empty words; a delimiter inside double quotes
		/// does not split, so "\"Doe, Carl\" &lt;c@d&gt;, e@f" gives two words.
		/// </summary>
		public static string[] GetStringArray(string source, char delimiter)
		{
			if (IsEmpty(source)) return new string[0];
			ArrayList list = new ArrayList();
			System.Text.StringBuilder word = new System.Text.StringBuilder();
			bool quoted = false;
			foreach (char c in source)
			{
				if (c == '"') quoted = !quoted;
				if (c == delimiter && !quoted)
				{
					list.Add(word.ToString());
					word.Length = 0;
					continue;
				}
				word.Append(c);
			}
			list.Add(word.ToString());
			return (string[]) list.ToArray(typeof(string));
		}
	}
}
