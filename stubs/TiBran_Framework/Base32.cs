// Stands in for TiBran_Framework.Base32 of the maker's TiBran_Framework assembly (not available).
// RFC 4648 Base32 (alphabet A-Z2-7) of the text's UTF-8 bytes, written without padding; reading
// ignores '=' padding.
using System;
using System.Collections.Generic;
using System.Text;

namespace TiBran_Framework
{
    /// <summary>
    /// Base32 encoding packs each UTF-8 byte into an int buffer and writes a letter for every full
    /// 5-bit group, left-padding the last group with zeros. Decoding runs the reverse and drops any
    /// leftover bits under 8.
    /// </summary>
    public class Base32
    {
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        public static string StringToBase32String(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            StringBuilder result = new StringBuilder((data.Length * 8 + 4) / 5);
            int buffer = 0, bits = 0;
            foreach (byte b in data)
            {
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    bits -= 5;
                    result.Append(Alphabet[(buffer >> bits) & 31]);
                }
            }
            if (bits > 0)
                result.Append(Alphabet[(buffer << (5 - bits)) & 31]);
            return result.ToString();
        }

        public static byte[] FromBase32String(string base32)
        {
            List<byte> result = new List<byte>(base32.Length * 5 / 8);
            int buffer = 0, bits = 0;
            foreach (char c in base32.TrimEnd('='))
            {
                int value = Alphabet.IndexOf(char.ToUpperInvariant(c));
                if (value < 0)
                    throw new FormatException("Invalid Base32 character '" + c + "'.");
                buffer = (buffer << 5) | value;
                bits += 5;
                if (bits >= 8)
                {
                    bits -= 8;
                    result.Add((byte)(buffer >> bits));
                }
            }
            return result.ToArray();
        }
    }
}
