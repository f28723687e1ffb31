// Stands in for SelleNor_Framework.Crypt.MD5 of the maker's SelleNor_Framework assembly (not
// available). The MD5 hash of the UTF-8 text as 32 lower-case hex digits.
namespace SelleNor_Framework.Crypt
{
    public class MD5
    {
        public static string CreateHashString(string text)
        {
            return TiBran_Framework.Crypt.MD5.CreateHashString(text);
        }
    }
}
