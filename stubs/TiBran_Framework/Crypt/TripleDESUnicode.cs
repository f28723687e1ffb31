// Stands in for TiBran_Framework.Crypt.TripleDESUnicode of the maker's TiBran_Framework assembly
// (not available). Real TripleDES through .NET: the text is taken as Unicode (UTF-16LE), the key is
// the MD5 hash of the Unicode key text, ECB with PKCS7 padding, and the cipher text is Base64.
using System;
using System.Security.Cryptography;
using System.Text;

namespace TiBran_Framework.Crypt
{
    public class TripleDESUnicode
    {
        public static string EncryptString(string text, string key)
        {
            using (TripleDES des = Create(key))
            using (ICryptoTransform transform = des.CreateEncryptor())
            {
                byte[] plain = Encoding.Unicode.GetBytes(text);
                return System.Convert.ToBase64String(transform.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string DecryptString(string text, string key)
        {
            using (TripleDES des = Create(key))
            using (ICryptoTransform transform = des.CreateDecryptor())
            {
                byte[] cipher = System.Convert.FromBase64String(text);
                return Encoding.Unicode.GetString(transform.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static TripleDES Create(string key)
        {
            TripleDES des = TripleDES.Create();
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                des.Key = md5.ComputeHash(Encoding.Unicode.GetBytes(key));
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }
    }
}
