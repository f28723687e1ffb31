using System;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A memory stream holding text in a given character set.
	/// </summary>
	public class StringStream : MemoryStream
	{
		private string charSet;

		public StringStream(string data) : this(data, string.Empty)
		{
		}

		/// <summary>
		/// The stream starts with data encoded in charSet, positioned at its start.
		/// </summary>
		public StringStream(string data, string charSet)
		{
			this.charSet = charSet;
			if (!StringUtils.IsEmpty(data))
			{
				byte[] bytes = Translator.GetBytes(data, charSet);
				Write(bytes, 0, bytes.Length);
				Position = 0;
			}
		}

		/// <summary>
		/// The whole content decoded with the stream's character set.
		/// </summary>
		public string DataString
		{
			get { return Translator.GetString(ToArray(), charSet); }
		}
	}
}
