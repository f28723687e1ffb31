using System;
using System.IO;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The lines of a message or other protocol data, with the character set their bytes use.
	/// </summary>
	[Serializable]
	public class DataStringCollection : StringCollectionEx
	{
		private string charSet;

		public DataStringCollection()
		{
			charSet = string.Empty;
		}

		public DataStringCollection(string charSet)
		{
			this.charSet = charSet;
		}

		private Encoding GetEncoding()
		{
			return StringUtils.IsEmpty(charSet) ? Encoding.Default : Translator.GetEncoding(charSet);
		}

		/// <summary>
		/// Writes every line followed by CRLF.
		/// </summary>
		public void SaveToStream(Stream destination)
		{
			Encoding encoding = GetEncoding();
			foreach (string line in this)
			{
				byte[] bytes = encoding.GetBytes(line + "\r\n");
				destination.Write(bytes, 0, bytes.Length);
			}
		}

		/// <summary>
		/// Replaces the lines with the text of source, from its position, split at line breaks.
		/// </summary>
		public void LoadFromStream(Stream source)
		{
			Clear();
			MemoryStream buffer = new MemoryStream();
			StreamUtils.Copy(source, buffer, 0);
			AddRange(StringUtils.GetStringArray(GetEncoding().GetString(buffer.ToArray())));
		}

		/// <summary>
		/// The bytes of line index in the collection's character set, without a line break.
		/// </summary>
		public byte[] GetData(int index)
		{
			return GetEncoding().GetBytes(this[index]);
		}

		/// <summary>
		/// Adds the lines of text. With appendToLast the first line continues the last one.
		/// </summary>
		public void AddTextStr(string text, bool appendToLast)
		{
			string[] lines = StringUtils.GetStringArray(text);
			int start = 0;
			if (appendToLast && Count > 0 && lines.Length > 0)
			{
				this[Count - 1] = this[Count - 1] + lines[0];
				start = 1;
			}
			for (int i = start; i < lines.Length; i++)
			{
				Add(lines[i]);
			}
		}

		public string CharSet
		{
			get { return charSet; }
			set { charSet = value; }
		}

		/// <summary>
		/// The size in bytes of the lines as <see cref="SaveToStream"/> writes them.
		/// </summary>
		public int StringsSize
		{
			get
			{
				Encoding encoding = GetEncoding();
				int size = 0;
				foreach (string line in this)
				{
					size += encoding.GetByteCount(line) + 2;
				}
				return size;
			}
		}
	}
}
