// Stands in for TiBran_Framework.Base64 of the maker's TiBran_Framework assembly (not available).
// Text to and from Base64: UTF-8 for StringToBase64/Base64ToString, UTF-16LE for UnicodeStringToBase64.
using System.Text;

namespace TiBran_Framework
{
    public class Base64
    {
        public static string StringToBase64(string text)
        {
            return System.Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Base64ToString(string base64)
        {
            return Encoding.UTF8.GetString(System.Convert.FromBase64String(base64));
        }

        /// <summary>
        /// Base64 (UTF-8) back to text, as the V3 settings store it; empty for empty input.
        /// </summary>
        public static string DecodeFrom64(string base64)
        {
            return string.IsNullOrEmpty(base64) ? string.Empty : Base64ToString(base64);
        }

        public static string UnicodeStringToBase64(string text)
        {
            return System.Convert.ToBase64String(Encoding.Unicode.GetBytes(text));
        }
    }
}
