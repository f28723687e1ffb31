namespace Norrator
{
	internal sealed class EncryptionConverter
	{
		/// <summary>
		/// Gets the encoded bytes from a string.
		/// </summary>
		/// <param name="input">
		/// A string to encode.
		/// </param>
		/// <returns>
		/// The input string encoded as bytes.
		/// </returns>
		public static byte[] StringToBytes(string input)
		{
			// GetBytes writes UTF-16LE without a byte order mark, so BytesToString must be given
			// bytes from this same encoding.
			System.Text.UnicodeEncoding converter = new System.Text.UnicodeEncoding();
			byte[] bytes = converter.GetBytes(input);
			return bytes;
		}

		/// <summary>
		/// Gets the decoded string from bytes.
		/// </summary>
		/// <param name="bytes">
		/// A byte array to decode.
		/// </param>
		/// <returns>
		/// A string.
		/// </returns>
		public static string BytesToString(byte[] bytes)
		{
			System.Text.UnicodeEncoding converter = new System.Text.UnicodeEncoding();
			// A null array throws here when bytes.Length is read.
			string result = converter.GetString(bytes, 0, bytes.Length);
			return result;
		}
	}
}
