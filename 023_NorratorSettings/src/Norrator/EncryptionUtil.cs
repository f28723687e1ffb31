namespace Norrator
{
	internal sealed class EncryptionUtil
	{
		/// <summary>
		/// Encodes a  string to base64 format.
		/// </summary>
		/// <param name="input">
		/// string to encode.
		/// </param>
		/// <returns>
		/// A base64 encoded string.
		/// </returns>
		internal static string Base64Encode(string input)
		{
			// Encoding.Default is the machine's ANSI code page, so text only round-trips through
			// Base64Decode on a machine with the same code page.
			System.Text.Encoding encoding = System.Text.Encoding.Default;
			byte[] toEncodeAsBytes = encoding.GetBytes(input);
			string baseEncoded = System.Convert.ToBase64String(toEncodeAsBytes);
			return baseEncoded;
		}

		/// <summary>
		/// Decodes a base64 encoded string.
		/// </summary>
		/// <param name="input">
		/// A base64, encoded string.
		/// </param>
		/// <returns>
		/// A string.
		/// </returns>
		internal static string Base64Decode(string input)
		{
			// FromBase64String throws FormatException on malformed input and ArgumentNullException
			// on null.
			byte[] toBase64DecodeAsBytes = System.Convert.FromBase64String(input);
			string result = System.Text.Encoding.Default.GetString(toBase64DecodeAsBytes);
			return result;
		}

		/// <summary>
		/// Encodes a string to base64 format using UTF-16LE (unicode) encoding.
		/// </summary>
		/// <param name="input">
		/// string to encode.
		/// </param>
		/// <returns>
		/// A base64 encoded string.
		/// </returns>
		internal static string Base64EncodeUnicode(string input)
		{
			// UTF-16LE uses two bytes per char, e.g. "AB" gives bytes 41 00 42 00 and then
			// "QQBCAA==".
			System.Text.Encoding encoding = System.Text.Encoding.Unicode;
			byte[] toEncodeAsBytes = encoding.GetBytes(input);
			string baseEncoded = System.Convert.ToBase64String(toEncodeAsBytes);
			return baseEncoded;
		}

		/// <summary>
		/// Decodes a base64 encoded string encoded using the UTF-16LE (unicode) encoding.
		/// </summary>
		/// <param name="input">
		/// A base64, encoded string.
		/// </param>
		/// <returns>
		/// A string.
		/// </returns>
		internal static string Base64DecodeUnicode(string input)
		{
			byte[] toBase64DecodeAsBytes = System.Convert.FromBase64String(input);
			string result = System.Text.Encoding.Unicode.GetString(toBase64DecodeAsBytes);
			return result;
		}
	}
}
