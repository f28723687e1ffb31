/*
 * Decodes a string of hex digit pairs into characters, one per pair; e.g. "4142" gives "AB".
 */
namespace Norrator
{
	internal sealed class HexUtil
	{
		internal static string Base64ToString(string value)
		{
			System.Text.StringBuilder retArray = new System.Text.StringBuilder();
			// A trailing odd digit is ignored.
			for (int index = 0; index <= value.Length - 2; index += 2)
			{
				retArray.Append(System.Convert.ToString(System.Convert.ToChar(int.Parse(value.Substring(index, 2), System.Globalization.NumberStyles.HexNumber))));
			}
			return retArray.ToString();
		}
	}
}
