/*
 * Get packs a 16-character serial and a 48-character second key into one transportable string, and
 * Put unpacks it. Get picks characters by the seed positions, Base32-encodes each part, and
 * interleaves them following Structure. It then encrypts the result with the MD5 hash of the
 * second key, inserts the Base64 hash and a Base64 UTC timestamp in the middle, and Base64-encodes
 * the whole. Put reverses these steps and refuses keys older than 15 minutes.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using Crypt;
using TiBran_Framework;
using TiBran_Framework.Crypt;

namespace Norrator.License
{
	public class SecurityKey
	{
		/// <summary>
		/// Positions are 1-based and are reduced by one before use; Put writes characters back to
		/// the same positions.
		/// </summary>
		private static int[] SeedA={1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16};
		private static int[] SeedB= { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24,
            25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48
        };
		/// <summary>
		/// Each 'A' takes the next character of the encoded serial and each 'B' the next character
		/// of the encoded second key, in order.
		/// </summary>
		private static string Structure="ABABAABABABAABABABABABABABABBA";


		public static string Get(string seedKeyA, string seedKeyB)
		{
			string key1=string.Empty;
			string key216, key232;
			string Key3;
			int offsetKey3, pos_date;


			// Dashes, spaces and lowercase are cleaned up only when a dash is present; a serial
			// without a dash is used as given.
			if(seedKeyA.Contains("-")) {
				seedKeyA=seedKeyA.Replace("-", string.Empty).Trim().Replace(" ",string.Empty).ToUpper();
			}

			foreach(int curValue in SeedA) {
				// Throws if seedKeyA, after cleanup, is shorter than the largest seed position.
				key1=key1+seedKeyA.Substring(curValue-1, 1);
			}

			string key2=string.Empty;
			foreach(int curValue in SeedB) {
				key2=key2+seedKeyB.Substring(curValue-1, 1);
			}




			key216=Base32.StringToBase32String(key1);
			key232=Base32.StringToBase32String(key2);

			Key3=string.Empty;
			offsetKey3=0;
			pos_date=0;

			foreach(char ch in Structure.ToArray()) {
				if(ch=='A') {
					Key3=Key3+key216.Substring(offsetKey3, 1);
					offsetKey3=offsetKey3+1;
				}
				else if(ch=='B') {
					Key3=Key3+key232.Substring(pos_date, 1);
					pos_date=pos_date+1;
				}
			}


			string sKeyMD5=MD5.CreateHashString(key2);


			string dt=Base64.StringToBase64(DateTime.UtcNow.ToString("yyyy_MM_dd\"T\"HH_mm_ss\"Z\"", CultureInfo.InvariantCulture));
			string sMD5=Base64.StringToBase64(sKeyMD5);

			string signKey=AES256Unicode.EncryptText(Key3, sKeyMD5);


			// Length/2 is integer division, so a 45-character value gives offset 22 and the
			// rounding changes nothing.
			int offs=System.Convert.ToInt32(Math.Round((double)(signKey.Length/2), 0, MidpointRounding.ToEven));
			signKey=signKey.Insert(offs, sMD5+dt);

			return Base64.StringToBase64(signKey);
		}

		/// <summary>
		/// Returns -1 for a stale key, leaving all outputs null, and returns 1 after filling
		/// serial, key2 and timeStamp.
		/// </summary>
		public static int Put(string key, out string serial, out string key2, out string timeStamp)
		{
			serial=null;
			key2=null;
			timeStamp=null;
			string curKey=Base64.Base64ToString(key.Trim());
			// Finds the block Get inserted: if the encrypted text had length L, the decoded text
			// has L+72, and (L+72-72)/2 gives back Get's offset L/2.
			int offs=System.Convert.ToInt32(Math.Round((double)((curKey.Length-72)/2), 0, MidpointRounding.ToEven));
			string sKeyMD5=curKey.Substring(offs, 72);
			curKey=curKey.Replace(sKeyMD5, string.Empty);
			// The block is split at a fixed boundary: the first 44 characters hold the hash and
			// the rest holds the timestamp.
			string dt=Base64.Base64ToString(sKeyMD5.Substring(44));
			sKeyMD5=Base64.Base64ToString(sKeyMD5.Substring(0, 44));


			DateTime dtv=DateTime.ParseExact(dt, "yyyy_MM_dd\"T\"HH_mm_ss\"Z\"", CultureInfo.InvariantCulture);
			// Keys stamped more than 15 minutes before the current UTC time are rejected.
			if(((DateTime.UtcNow-dtv)).TotalMinutes>15) return -1;
			timeStamp=dt;


			string cipher=AES256Unicode.DecryptText(curKey, sKeyMD5);
			string Key3=string.Empty, Key4=string.Empty;

			offs=0;
			// Walks the same Structure pattern as Get, using one running index, so each character
			// returns to the part it came from.
			foreach(char ch in Structure.ToArray()) {
				if(ch=='A') {
					Key3=Key3+cipher.Substring(offs, 1);
				}
				else if(ch=='B') {
					Key4=Key4+cipher.Substring(offs, 1);
				}

				offs=offs+1;
			}

			// Extract Key3 and Key4
			Key3=Encoding.ASCII.GetString(Base32.FromBase32String(Key3));
			Key4=Encoding.ASCII.GetString(Base32.FromBase32String(Key4));


			char[] FullKey3=new char[16];
			int pos=0;
			foreach(int curValue in SeedA) {
				// Restores each character to the seed position it was taken from.
				FullKey3[curValue-1]=Key3[pos];
				pos=pos+1;
			}
			serial=new string(FullKey3);
			FullKey3=null;

			char[] FullKey4=new char[48];
			pos=0;
			foreach(int curValue in SeedB) {
				FullKey4[curValue-1]=Key4[pos];
				pos=pos+1;
			}
			key2=new string(FullKey4);
			FullKey4=null;


			return 1;
		}
	}
}
