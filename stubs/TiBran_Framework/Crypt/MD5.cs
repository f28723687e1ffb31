// Stands in for TiBran_Framework.Crypt.MD5 of the maker's TiBran_Framework assembly (not
// available). The MD5 hash of the UTF-8 text as 32 lower-case hex digits, through .NET's MD5.
using System.Text;

namespace TiBran_Framework.Crypt
{
    public class MD5
    {
        public static string CreateHashString(string text)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                StringBuilder hex = new StringBuilder(32);
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}
