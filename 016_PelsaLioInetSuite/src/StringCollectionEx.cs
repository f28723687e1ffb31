using System;
using System.Collections.Specialized;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A string list that also joins into text and compares without regard to case.
	/// </summary>
	[Serializable]
	public class StringCollectionEx : StringCollection
	{
		public StringCollectionEx()
		{
		}

		/// <summary>
		/// True when an item equals value, ignoring case when ignoreCase is set.
		/// </summary>
		public bool Contains(string value, bool ignoreCase)
		{
			foreach (string item in this)
			{
				if (string.Compare(item, value, ignoreCase, CultureInfo.InvariantCulture) == 0) return true;
			}
			return false;
		}

		/// <summary>
		/// Replaces the content of destination with the items.
		/// </summary>
		public void CopyTo(StringCollectionEx destination)
		{
			destination.Clear();
			foreach (string item in this)
			{
				destination.Add(item);
			}
		}

		public string[] ToArray()
		{
			string[] result = new string[Count];
			CopyTo(result, 0);
			return result;
		}

		/// <summary>
		/// The items joined with CRLF, with no line break after the last one.
		/// </summary>
		public override string ToString()
		{
			return string.Join("\r\n", ToArray());
		}
	}
}
