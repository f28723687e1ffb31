// Stands in for Crypt.TripleDESUnicode of the maker's Crypt assembly (not available). Real
// TripleDES, the same as the TiBran_Framework stand-in: Unicode text, key from the MD5 of the
// Unicode key text, ECB/PKCS7, Base64 cipher text.
namespace Crypt
{
    public class TripleDESUnicode
    {
        public static string DecryptString(string text, string key)
        {
            return TiBran_Framework.Crypt.TripleDESUnicode.DecryptString(text, key);
        }
    }
}
