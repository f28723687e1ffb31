using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One header field of a message: its name and the source lines it takes, continuation
	/// lines included.
	/// </summary>
	public class HeaderField
	{
		private string name;
		private int startIndex;
		private int endIndex;

		public HeaderField(string name, int startIndex, int endIndex)
		{
			this.name = name;
			this.startIndex = startIndex;
			this.endIndex = endIndex;
		}

		public string Name
		{
			get { return name; }
		}

		public int StartIndex
		{
			get { return startIndex; }
		}

		/// <summary>
		/// The index of the field's first line (StartIndex).
		/// </summary>
		public int Index
		{
			get { return startIndex; }
		}

		/// <summary>
		/// The index of the field's last line.
		/// </summary>
		public int EndIndex
		{
			get { return endIndex; }
			set { endIndex = value; }
		}
	}

	/// <summary>
	/// The header fields found in a list of message lines, and helpers that read and write them.
	/// </summary>
	public class HeaderFieldList : CollectionBase
	{
		public HeaderField this[int index]
		{
			get { return (HeaderField) InnerList[index]; }
		}

		/// <summary>
		/// The first field called name (any case), or null.
		/// </summary>
		public HeaderField this[string name]
		{
			get
			{
				int index = IndexOf(name);
				return index < 0 ? null : this[index];
			}
		}

		public int Add(HeaderField field)
		{
			return InnerList.Add(field);
		}

		/// <summary>
		/// The index of the first field called name (any case), or -1.
		/// </summary>
		public int IndexOf(string name)
		{
			for (int i = 0; i < Count; i++)
			{
				if (string.Compare(this[i].Name, name, true, CultureInfo.InvariantCulture) == 0) return i;
			}
			return -1;
		}

		/// <summary>
		/// Collects the fields of the header that starts at startIndex and ends before the first
		/// empty line or at endIndex. Returns the index of that empty line (or endIndex).
		/// </summary>
		public static int GetHeaderFields(IList source, int startIndex, int endIndex, HeaderFieldList fieldList)
		{
			fieldList.Clear();
			int i = startIndex;
			for (; i < endIndex; i++)
			{
				string line = (string) source[i];
				if (line.Length == 0) break;

				if ((line[0] == ' ' || line[0] == '\t'))
				{
					if (fieldList.Count > 0) fieldList[fieldList.Count - 1].EndIndex = i;
					continue;
				}

				int colon = line.IndexOf(':');
				if (colon > 0)
				{
					fieldList.Add(new HeaderField(line.Substring(0, colon).Trim(), i, i));
				}
			}
			return i;
		}

		public static int GetHeaderFields(IList source, int startIndex, HeaderFieldList fieldList)
		{
			return GetHeaderFields(source, startIndex, source.Count, fieldList);
		}

		public static int GetHeaderFieldList(int startIndex, IList source, HeaderFieldList fieldList)
		{
			return GetHeaderFields(source, startIndex, source.Count, fieldList);
		}

		/// <summary>
		/// The unfolded value of a field: its continuation lines are joined with single spaces.
		/// </summary>
		public static string GetHeaderFieldValue(IList source, HeaderField field)
		{
			string line = (string) source[field.StartIndex];
			StringBuilder value = new StringBuilder(line.Substring(line.IndexOf(':') + 1).Trim());
			for (int i = field.StartIndex + 1; i <= field.EndIndex; i++)
			{
				string next = ((string) source[i]).Trim();
				if (next.Length > 0)
				{
					if (value.Length > 0) value.Append(' ');
					value.Append(next);
				}
			}
			return value.ToString();
		}

		/// <summary>
		/// The unfolded value of the field called name; "" when the header has none.
		/// </summary>
		public static string GetHeaderFieldValue(IList source, HeaderFieldList fieldList, string name)
		{
			int index = fieldList.IndexOf(name);
			if (index < 0) return string.Empty;
			return GetHeaderFieldValue(source, fieldList[index]);
		}

		/// <summary>
		/// One item of a structured field value. An empty itemName gives the main value before the
		/// first ';' ("text/plain; charset=x" gives "text/plain"); otherwise the value after
		/// itemName ("charset=") up to ';' or ',', without its quotes.
		/// </summary>
		public static string GetHeaderFieldValueItem(string value, string itemName)
		{
			if (StringUtils.IsEmpty(value)) return string.Empty;

			if (StringUtils.IsEmpty(itemName))
			{
				int end = value.IndexOf(';');
				return (end < 0 ? value : value.Substring(0, end)).Trim().Trim('"');
			}

			string lower = value.ToLower(CultureInfo.InvariantCulture);
			string item = itemName.ToLower(CultureInfo.InvariantCulture);
			int pos = -1;
			int from = 0;
			while ((pos = lower.IndexOf(item, from)) > -1)
			{
				// The name must start a parameter, so "charset=" does not match inside "xcharset=".
				if (pos == 0 || " \t;,".IndexOf(lower[pos - 1]) > -1) break;
				from = pos + 1;
			}
			if (pos < 0) return string.Empty;

			pos += item.Length;
			while (pos < value.Length && (value[pos] == ' ' || value[pos] == '\t')) pos++;
			if (pos < value.Length && value[pos] == '"')
			{
				int close = value.IndexOf('"', pos + 1);
				return close < 0 ? value.Substring(pos + 1) : value.Substring(pos + 1, close - pos - 1);
			}
			int stop = value.IndexOfAny(new char[] { ';', ',' }, pos);
			return (stop < 0 ? value.Substring(pos) : value.Substring(pos, stop - pos)).Trim();
		}

		/// <summary>
		/// Adds "name: value" at the end of the header (before its empty line) when the header
		/// has no such field and value is not empty.
		/// </summary>
		public static void InsertHeaderFieldIfNeed(IList source, string name, string value)
		{
			if (StringUtils.IsEmpty(value)) return;
			HeaderFieldList fields = new HeaderFieldList();
			int end = GetHeaderFields(source, 0, fields);
			if (fields.IndexOf(name) > -1) return;
			source.Insert(end, name + ": " + value);
		}

		/// <summary>
		/// Adds "name: value"; an empty value adds nothing.
		/// </summary>
		public static void AddHeaderField(IList destination, string name, string value)
		{
			if (StringUtils.IsEmpty(value)) return;
			destination.Add(name + ": " + value);
		}

		/// <summary>
		/// Adds the non-empty items as one field, separated by delimiter, each item after the first
		/// on its own continuation line.
		/// </summary>
		public static void AddHeaderArrayField(IList destination, string[] items, string name, string delimiter)
		{
			if (items == null) return;
			bool first = true;
			int lastIndex = -1;
			foreach (string item in items)
			{
				if (StringUtils.IsEmpty(item)) continue;
				if (first)
				{
					lastIndex = destination.Add(name + ": " + item);
					first = false;
				}
				else
				{
					destination[lastIndex] = (string) destination[lastIndex] + delimiter;
					lastIndex = destination.Add("\t" + item);
				}
			}
		}
	}
}
