// Stands in for TiBran_Framework.Convert of the maker's TiBran_Framework assembly (not available).
// Strings to and from UTF-8 bytes (the stored licence texts are Base64).
using System.Text;

namespace TiBran_Framework
{
    public class Convert
    {
        public static string ByteArrayToString(byte[] data)
        {
            return Encoding.UTF8.GetString(data);
        }

        public static byte[] StringToByteArray(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }
    }
}
