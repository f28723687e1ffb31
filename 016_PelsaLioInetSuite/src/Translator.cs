using System;
using System.Text;

namespace PelsaLio.InetSuite
{
	#region Public Classes

	/// <summary>
	/// Translates text from specified character set to byte array
	/// </summary>
	public sealed class Translator
	{
		private Translator()
		{
		}

		/// <summary>
		/// Translates text to byte array
		/// </summary>
		/// <param name="text">Text to translate</param>
		/// <param name="charSet">Character set</param>
		/// <returns>Translated byte array</returns>
		public static byte[] GetBytes(string text, string charSet)
		{
			// Unknown or unsupported charset names are ignored rather than reported.
			if (!StringUtils.IsEmpty(charSet))
			{
				try
				{
					return Encoding.GetEncoding(charSet).GetBytes(text);
				}
				catch (NotSupportedException)
				{
				}
				catch (ArgumentException)
				{
				}
			}
			// Both an empty charset and an unrecognised one land here. ASCII turns every non-ASCII
			// character into a single '?' byte.
			return Encoding.ASCII.GetBytes(text);
		}

		/// <summary>
		/// Calculates the number of bytes the translated text takes
		/// </summary>
		/// <param name="text">Text to translate</param>
		/// <param name="charSet">Character set</param>
		/// <returns>Number of bytes</returns>
		public static int GetByteCount(string text, string charSet)
		{
			// Uses the same fallback as GetBytes, so the count matches the bytes GetBytes would
			// produce.
			if (!StringUtils.IsEmpty(charSet))
			{
				try
				{
					return Encoding.GetEncoding(charSet).GetByteCount(text);
				}
				catch (NotSupportedException)
				{
				}
				catch (ArgumentException)
				{
				}
			}
			return Encoding.ASCII.GetByteCount(text);
		}

		/// <summary>
		/// Translates byte array to text
		/// </summary>
		/// <param name="bytes">Bytes to translate</param>
		/// <param name="charSet">Character set</param>
		/// <returns>Translated text</returns>
		public static string GetString(byte[] bytes, string charSet)
		{
			int length = (bytes == null) ? 0 : bytes.Length;
			return GetString(bytes, 0, length, charSet);
		}

		/// <summary>
		/// Translates byte array to text
		/// </summary>
		/// <param name="bytes">Bytes to translate</param>
		/// <param name="charSet">Character set</param>
		/// <param name="index">Index of the first byte to start translate</param>
		/// <param name="count">Number of bytes to translate</param>
		/// <returns>Translated text</returns>
		public static string GetString(byte[] bytes, int index, int count, string charSet)
		{
			return GetEncoding(charSet).GetString(bytes, index, count);
		}

		/// <summary>
		/// Obtains encoding
		/// </summary>
		/// <param name="charSet">Character set</param>
		/// <returns>Encoding</returns>
		public static Encoding GetEncoding(string charSet)
		{
			// The bare catch turns any lookup failure into ASCII, not only the two exception types
			// caught above.
			if (!StringUtils.IsEmpty(charSet))
			{
				try
				{
					return Encoding.GetEncoding(charSet);
				}
				catch
				{
				}
			}
			return Encoding.ASCII;
		}
	}

	#endregion // Public Classes
}
