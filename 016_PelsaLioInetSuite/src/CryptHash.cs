using System;
using System.Text;
using System.Security.Cryptography;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A helper class that provides members for generate various hash values.
	/// </summary>
	public sealed class CryptHash
	{
		private CryptHash()
		{
		}
	
		private static String ToHex(Byte[] data)
		{
			StringBuilder sb = new StringBuilder();
			for (int i=0; i<data.Length; i++)
			{
				// The format pads each byte to width two with a space, and the Replace below turns
				// that into zero: 0x0A gives " a", then "0a".
				sb.Append(String.Format("{0,2:x}", data[i]));
			}
	
			return sb.ToString().Replace(' ', '0');
		}
	
		private static Byte[] MD5(Byte[] value)
		{
			using (System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider())
			{
				return md5.ComputeHash(value);
			}
		}
	
		/// <summary>
		/// Calculates MD5 hash value.
		/// </summary>
		/// <param name="value">The string to be calculated</param>
		/// <returns>A string that represents MD5 hash</returns>
		public static String MD5(String value)
		{
			// The string is encoded as ASCII. The result is 32 lowercase hex digits.
			return ToHex(MD5(Encoding.ASCII.GetBytes(value)));
		}
	
		/// <summary>
		/// Computes the HMAC-MD5 digest that matches the specified key for the specified data.
		/// </summary>
		/// <param name="text">The data to be computed.</param>
		/// <param name="key">The key that is used in the HMAC algorithm.</param>
		/// <returns>A string that represents the HMAC-MD5 digest.</returns>
		public static String HMAC_MD5(String text, String key)
		{
			using (System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider())
			{
	
				Byte[] bKey = Encoding.ASCII.GetBytes(key);
				Byte[] tbuf = Encoding.ASCII.GetBytes(text);
				const int BLOCK_SIZE = 64;
				Byte[] bufKey = new Byte[BLOCK_SIZE];
	
				// Keys longer than the 64-byte block are replaced by their 16-byte MD5 digest, and
				// shorter keys are used as is. Either way the rest of bufKey stays zero.
				if (bKey.Length > BLOCK_SIZE)
				{
					Array.Copy( md5.ComputeHash(bKey), 0, bufKey, 0, 16);
				}
				else
				{
					Array.Copy(bKey, 0, bufKey, 0, bKey.Length);
				}
	
				Byte[] ipad = new Byte[BLOCK_SIZE];
				int i;
				for (i=0; i<ipad.Length; i++)
					ipad[i] = (byte)(bufKey[i] ^ 0x36);
	
				Byte[] opad = new Byte[BLOCK_SIZE];
				for (i=0; i<opad.Length; i++)
					opad[i] = (byte)(bufKey[i] ^ 0x5c);
	
				Byte[] iTemp = new Byte[BLOCK_SIZE + tbuf.Length];
				Array.Copy(ipad, 0, iTemp, 0, BLOCK_SIZE);
				Array.Copy(tbuf, 0, iTemp, BLOCK_SIZE, tbuf.Length);
	
				// ComputeHash starts from a fresh state on each call, so one instance serves both
				// the inner and the outer digest.
				Byte[] res = md5.ComputeHash(iTemp);
	
				Byte[] oTemp = new Byte[BLOCK_SIZE + res.Length];
				Array.Copy(opad, 0, oTemp, 0, BLOCK_SIZE);
				Array.Copy(res, 0, oTemp, BLOCK_SIZE, res.Length);
	
	            return ToHex(md5.ComputeHash(oTemp));
			}
		}
	}
}
