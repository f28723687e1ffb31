// Stands in for Crypt.AES256Unicode of the maker's Crypt assembly (not available). Real AES-256
// (CBC, PKCS7) through .NET: key and IV come from the password by PBKDF2 (Rfc2898DeriveBytes) with
// a random 16-byte salt that leads the output. Texts are Unicode (UTF-16LE), cipher texts Base64.
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Crypt
{
    public class AES256Unicode
    {
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        public static string EncryptText(string text, string password)
        {
            return System.Convert.ToBase64String(Encrypt(Encoding.Unicode.GetBytes(text), password));
        }

        public static string DecryptText(string text, string password)
        {
            return Encoding.Unicode.GetString(Decrypt(System.Convert.FromBase64String(text), password));
        }

        public static void EncryptFile(string inputFile, string outputFile, string password)
        {
            File.WriteAllBytes(outputFile, Encrypt(File.ReadAllBytes(inputFile), password));
        }

        public static void DecryptFile(string inputFile, string outputFile, string password)
        {
            File.WriteAllBytes(outputFile, Decrypt(File.ReadAllBytes(inputFile), password));
        }

        private static byte[] Encrypt(byte[] data, string password)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            using (Aes aes = Create(password, salt))
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                byte[] cipher = transform.TransformFinalBlock(data, 0, data.Length);
                byte[] result = new byte[SaltSize + cipher.Length];
                salt.CopyTo(result, 0);
                cipher.CopyTo(result, SaltSize);
                return result;
            }
        }

        private static byte[] Decrypt(byte[] data, string password)
        {
            byte[] salt = new byte[SaltSize];
            System.Array.Copy(data, salt, SaltSize);
            using (Aes aes = Create(password, salt))
            using (ICryptoTransform transform = aes.CreateDecryptor())
                return transform.TransformFinalBlock(data, SaltSize, data.Length - SaltSize);
        }

        private static Aes Create(string password, byte[] salt)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(Encoding.Unicode.GetBytes(password), salt, Iterations))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }
}
