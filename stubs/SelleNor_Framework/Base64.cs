// Stands in for SelleNor_Framework.Base64 of the maker's SelleNor_Framework assembly (not
// available). Text to and from Base64 of its UTF-8 bytes, the same as the TiBran_Framework stand-in.
namespace SelleNor_Framework
{
    public class Base64
    {
        public static string StringToBase64(string text)
        {
            return TiBran_Framework.Base64.StringToBase64(text);
        }

        public static string Base64ToString(string base64)
        {
            return TiBran_Framework.Base64.Base64ToString(base64);
        }
    }
}
