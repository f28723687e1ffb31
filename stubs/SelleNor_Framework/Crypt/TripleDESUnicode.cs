// Stands in for SelleNor_Framework.Crypt.TripleDESUnicode of the maker's SelleNor_Framework
// assembly (not available). Real TripleDES, the same as the TiBran_Framework stand-in: Unicode
// text, key from the MD5 of the Unicode key text, ECB/PKCS7, Base64 cipher text.
namespace SelleNor_Framework.Crypt
{
    public class TripleDESUnicode
    {
        public static string EncryptString(string text, string key)
        {
            return TiBran_Framework.Crypt.TripleDESUnicode.EncryptString(text, key);
        }

        public static string DecryptString(string text, string key)
        {
            return TiBran_Framework.Crypt.TripleDESUnicode.DecryptString(text, key);
        }
    }
}
