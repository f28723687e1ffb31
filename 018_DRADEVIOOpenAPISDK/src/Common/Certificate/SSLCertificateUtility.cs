/*
 * Reads PEM text files that may hold a certificate and an RSA private key. IsPemFile looks only
 * for a BEGIN marker, while GeneratePrivateKey finds the key block with a regex, removes
 * whitespace, Base64-decodes it and walks the DER bytes with the nested DerReader to fill
 * RSAParameters. Those values are zero-padded to the lengths ImportParameters expects. Other
 * failures are logged when a log is given and wrapped in SdkException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.Common.Certificate
{
    /// <summary>
    /// Helpers for PEM certificate files (certificate and RSA private key in one text file)
    /// </summary>
    internal static class SSLCertificateUtility
    {
        /// <summary>
        /// Group 1 is the optional "RSA " of the BEGIN line and tells PKCS#1 from PKCS#8; the body
        /// may hold only Base64 characters and whitespace.
        /// </summary>
        private static readonly Regex s_KeyBlock = new Regex(
            "-----BEGIN (RSA )?PRIVATE KEY-----(?<body>[A-Za-z0-9+/=\\s]+)-----END (RSA )?PRIVATE KEY-----");

        /// <summary>
        /// Whether the file is a PEM (Base64 text) file rather than a binary PKCS#12 file
        /// </summary>
        public static bool IsPemFile(string path)
        {
            if (path == null || !File.Exists(path))
            {
                return false;
            }
            string text = File.ReadAllText(path);
            // Only the marker is checked; whether a key block is present is left to
            // GeneratePrivateKey.
            return text.Contains("-----BEGIN ");
        }

        /// <summary>
        /// Builds the RSA private key held in a PEM file (PKCS#1 "RSA PRIVATE KEY" or PKCS#8
        /// "PRIVATE KEY")
        /// </summary>
        public static AsymmetricAlgorithm GeneratePrivateKey(string path, LoggingAbstract log)
        {
            try
            {
                Match match = s_KeyBlock.Match(File.ReadAllText(path));
                if (!match.Success)
                {
                    throw new SdkException.SdkException("SSLCertificateUtility.GeneratePrivateKey() private key not found");
                }
                byte[] der = Convert.FromBase64String(Regex.Replace(match.Groups["body"].Value, "\\s", ""));
                DerReader reader = new DerReader(der);
                // These read the outer SEQUENCE header and the version INTEGER, whose value is
                // dropped; the position is then inside the sequence.
                reader.ReadTag(0x30);
                reader.ReadInteger();
                // No "RSA " was matched, so this is a PKCS#8 "PRIVATE KEY".
                if (match.Groups[1].Success == false)
                {
                    // PKCS#8: AlgorithmIdentifier, then the PKCS#1 key in an OCTET STRING
                    reader.Skip(0x30);
                    // The OCTET STRING header is consumed so the next reads go into its contents:
                    // the PKCS#1 SEQUENCE and its version.
                    reader.ReadTag(0x04);
                    reader.ReadTag(0x30);
                    reader.ReadInteger();
                }
                RSAParameters parameters = new RSAParameters();
                // The order follows the PKCS#1 key: modulus, public exponent, private exponent,
                // both primes, both CRT exponents and the coefficient.
                parameters.Modulus = reader.ReadInteger();
                parameters.Exponent = reader.ReadInteger();
                parameters.D = reader.ReadInteger();
                parameters.P = reader.ReadInteger();
                parameters.Q = reader.ReadInteger();
                parameters.DP = reader.ReadInteger();
                parameters.DQ = reader.ReadInteger();
                parameters.InverseQ = reader.ReadInteger();
                // ReadInteger strips leading zeros, so short values are left-padded: D to the
                // modulus length, the rest to half of it rounded up. A 2048-bit key gives 256 and
                // 128 bytes, and a 257-byte modulus gives 129.
                int size = parameters.Modulus.Length;
                parameters.D = Pad(parameters.D, size);
                parameters.P = Pad(parameters.P, (size + 1) / 2);
                parameters.Q = Pad(parameters.Q, (size + 1) / 2);
                parameters.DP = Pad(parameters.DP, (size + 1) / 2);
                parameters.DQ = Pad(parameters.DQ, (size + 1) / 2);
                parameters.InverseQ = Pad(parameters.InverseQ, (size + 1) / 2);
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                rsa.ImportParameters(parameters);
                return rsa;
            }
            catch (SdkException.SdkException)
            {
                // "Key not found" is rethrown as is, without logging or wrapping.
                throw;
            }
            catch (Exception e)
            {
                if (log != null)
                {
                    log.Error(null, "SSLCertificateUtility.GeneratePrivateKey() catch Exception", e);
                }
                throw new SdkException.SdkException("SSLCertificateUtility.GeneratePrivateKey() Catch Exception", e);
            }
        }

        private static byte[] Pad(byte[] value, int length)
        {
            // Longer values are returned unchanged. A 127-byte value padded to 128 gets a single
            // zero at index 0, which keeps its big-endian value.
            if (value.Length >= length)
            {
                return value;
            }
            byte[] padded = new byte[length];
            Buffer.BlockCopy(value, 0, padded, length - value.Length, value.Length);
            return padded;
        }

        /// <summary>
        /// Minimal DER reader for the key structures above
        /// </summary>
        private class DerReader
        {
            private byte[] m_Data;
            private int m_Pos;

            public DerReader(byte[] data)
            {
                m_Data = data;
            }

            public int ReadTag(byte tag)
            {
                // A wrong tag throws FormatException, which GeneratePrivateKey wraps.
                if (m_Data[m_Pos++] != tag)
                {
                    throw new FormatException("Unexpected DER tag");
                }
                int length = m_Data[m_Pos++];
                // In long form the low 7 bits count the length bytes that follow: 0x82 0x01 0x0A
                // gives 266. In short form the byte itself is the length.
                if ((length & 0x80) != 0)
                {
                    int count = length & 0x7f;
                    length = 0;
                    for (int i = 0; i < count; i++)
                    {
                        length = (length << 8) | m_Data[m_Pos++];
                    }
                }
                return length;
            }

            public void Skip(byte tag)
            {
                // This moves past the element's whole contents.
                m_Pos += ReadTag(tag);
            }

            public byte[] ReadInteger()
            {
                int length = ReadTag(0x02);
                int start = m_Pos;
                // The position moves past the full contents before zero bytes are stripped, so the
                // next read starts at the next element.
                m_Pos += length;
                // This drops DER sign-padding zeros but keeps at least one byte, so a zero integer
                // stays one byte long.
                while (length > 1 && m_Data[start] == 0)
                {
                    start++;
                    length--;
                }
                byte[] value = new byte[length];
                Buffer.BlockCopy(m_Data, start, value, 0, length);
                return value;
            }
        }
    }
}
