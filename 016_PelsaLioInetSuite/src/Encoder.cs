using System;
using System.IO;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Encodes and decodes message data as Base64, quoted-printable or uuencode lines.
	/// </summary>
	/// <remarks>
	/// Encoded lines are at most <see cref="CharsPerLine"/> characters long and end with CRLF,
	/// unless <see cref="SuppressCrlf"/> asks for one unbroken line (as encoded words and SASL
	/// tokens need).
	/// </remarks>
	public class Encoder : IDisposable
	{
		private const string HexDigits = "0123456789ABCDEF";

		private EncodeMethod encodeMethod;
		private bool suppressCrlf;
		private int charsPerLine;

		public event EncoderProgressEventHandler Progress;

		private static byte[] ReadAll(Stream source)
		{
			MemoryStream buffer = new MemoryStream();
			StreamUtils.Copy(source, buffer, 0);
			return buffer.ToArray();
		}

		private static void WriteString(Stream destination, string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			destination.Write(bytes, 0, bytes.Length);
		}

		private void DoProgress(long bytesProceed, long totalBytes)
		{
			if (Progress != null)
			{
				Progress(this, new EncoderProgressEventArgs(bytesProceed, totalBytes));
			}
		}

		private void EncodeBase64(byte[] data, Stream destination)
		{
			string text = Convert.ToBase64String(data);
			// Base64 lines hold whole groups of four characters.
			int lineLen = Math.Max(4, (charsPerLine / 4) * 4);
			if (suppressCrlf || text.Length <= lineLen)
			{
				WriteString(destination, text);
				if (!suppressCrlf && text.Length > 0) WriteString(destination, "\r\n");
				return;
			}
			for (int i = 0; i < text.Length; i += lineLen)
			{
				WriteString(destination, text.Substring(i, Math.Min(lineLen, text.Length - i)) + "\r\n");
				DoProgress(Math.Min((i + lineLen) / 4 * 3, data.Length), data.Length);
			}
		}

		private static void DecodeBase64(byte[] data, Stream destination)
		{
			StringBuilder text = new StringBuilder(data.Length);
			foreach (byte b in data)
			{
				char c = (char) b;
				if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '+' || c == '/' || c == '=')
				{
					text.Append(c);
				}
			}
			// Padding lost at the end is restored so the last group still decodes.
			while (text.Length % 4 != 0) text.Append('=');
			byte[] decoded = Convert.FromBase64String(text.ToString());
			destination.Write(decoded, 0, decoded.Length);
		}

		private void EncodeQuotedPrintable(byte[] data, Stream destination)
		{
			StringBuilder line = new StringBuilder();
			int maxLen = charsPerLine - 1; // room for the soft break '='
			for (int i = 0; i < data.Length; i++)
			{
				byte b = data[i];
				if (!suppressCrlf && b == 13 && i + 1 < data.Length && data[i + 1] == 10)
				{
					// A hard line break: trailing blanks of the line are encoded, then CRLF.
					EncodeTrailingBlank(line);
					WriteString(destination, line.ToString() + "\r\n");
					line.Length = 0;
					i++;
					continue;
				}

				string token;
				if ((b >= 33 && b <= 126 && b != '=') || b == ' ' || b == '\t')
				{
					token = ((char) b).ToString();
				}
				else
				{
					token = "=" + HexDigits[b >> 4] + HexDigits[b & 0x0f];
				}

				if (!suppressCrlf && line.Length + token.Length > maxLen)
				{
					WriteString(destination, line.ToString() + "=\r\n");
					line.Length = 0;
				}
				line.Append(token);
			}
			EncodeTrailingBlank(line);
			WriteString(destination, line.ToString());
		}

		private static void EncodeTrailingBlank(StringBuilder line)
		{
			if (line.Length > 0 && (line[line.Length - 1] == ' ' || line[line.Length - 1] == '\t'))
			{
				char c = line[line.Length - 1];
				line.Length--;
				line.Append(c == ' ' ? "=20" : "=09");
			}
		}

		private static int HexValue(byte b)
		{
			return HexDigits.IndexOf(char.ToUpperInvariant((char) b));
		}

		private static void DecodeQuotedPrintable(byte[] data, Stream destination)
		{
			int i = 0;
			while (i < data.Length)
			{
				byte b = data[i];
				if (b == '=')
				{
					// "=" at the end of a line is a soft break and joins the lines.
					int j = i + 1;
					while (j < data.Length && (data[j] == ' ' || data[j] == '\t')) j++;
					if (j < data.Length && (data[j] == 13 || data[j] == 10))
					{
						if (data[j] == 13 && j + 1 < data.Length && data[j + 1] == 10) j++;
						i = j + 1;
						continue;
					}
					if (j >= data.Length)
					{
						i = j;
						continue;
					}
					if (i + 2 < data.Length && HexValue(data[i + 1]) >= 0 && HexValue(data[i + 2]) >= 0)
					{
						destination.WriteByte((byte) (HexValue(data[i + 1]) * 16 + HexValue(data[i + 2])));
						i += 3;
						continue;
					}
				}
				destination.WriteByte(b);
				i++;
			}
		}

		private static void EncodeUUE(byte[] data, Stream destination)
		{
			for (int i = 0; i < data.Length; i += 45)
			{
				int count = Math.Min(45, data.Length - i);
				StringBuilder line = new StringBuilder();
				line.Append((char) (32 + count));
				for (int j = 0; j < count; j += 3)
				{
					int b0 = data[i + j];
					int b1 = j + 1 < count ? data[i + j + 1] : 0;
					int b2 = j + 2 < count ? data[i + j + 2] : 0;
					line.Append(UUChar(b0 >> 2));
					line.Append(UUChar(((b0 << 4) | (b1 >> 4)) & 0x3f));
					line.Append(UUChar(((b1 << 2) | (b2 >> 6)) & 0x3f));
					line.Append(UUChar(b2 & 0x3f));
				}
				WriteString(destination, line.ToString() + "\r\n");
			}
		}

		private static char UUChar(int value)
		{
			// Zero is written as '`' instead of a space, so lines keep no trailing blanks.
			return value == 0 ? '`' : (char) (32 + value);
		}

		private static void DecodeUUE(byte[] data, Stream destination)
		{
			foreach (string line in StringUtils.GetStringArray(Encoding.ASCII.GetString(data)))
			{
				if (line.Length == 0 || line.StartsWith("begin ") || line == "end") continue;
				int count = (line[0] - 32) & 0x3f;
				int pos = 1;
				for (int written = 0; written < count; pos += 4)
				{
					int[] c = new int[4];
					for (int k = 0; k < 4; k++)
					{
						c[k] = pos + k < line.Length ? (line[pos + k] - 32) & 0x3f : 0;
					}
					int[] bytes = new int[] {(c[0] << 2) | (c[1] >> 4), ((c[1] << 4) | (c[2] >> 2)) & 0xff, ((c[2] << 6) | c[3]) & 0xff};
					for (int k = 0; k < 3 && written < count; k++, written++)
					{
						destination.WriteByte((byte) (bytes[k] & 0xff));
					}
				}
			}
		}

		public Encoder()
		{
			encodeMethod = EncodeMethod.None;
			suppressCrlf = false;
			charsPerLine = 76;
		}

		/// <summary>
		/// Encodes source from its position to its end into destination.
		/// </summary>
		public void Encode(Stream source, Stream destination)
		{
			byte[] data = ReadAll(source);
			switch (encodeMethod)
			{
				case EncodeMethod.Base64:
					EncodeBase64(data, destination);
					break;
				case EncodeMethod.QuotedPrintable:
					EncodeQuotedPrintable(data, destination);
					break;
				case EncodeMethod.UUEncode:
					EncodeUUE(data, destination);
					break;
				default:
					destination.Write(data, 0, data.Length);
					break;
			}
			DoProgress(data.Length, data.Length);
		}

		/// <summary>
		/// Encodes source from its position to its end and returns the text.
		/// </summary>
		public string Encode(Stream source)
		{
			using (MemoryStream destination = new MemoryStream())
			{
				Encode(source, destination);
				return Encoding.ASCII.GetString(destination.ToArray());
			}
		}

		/// <summary>
		/// Decodes source from its position to its end into destination.
		/// </summary>
		public void Decode(Stream source, Stream destination)
		{
			byte[] data = ReadAll(source);
			switch (encodeMethod)
			{
				case EncodeMethod.Base64:
					DecodeBase64(data, destination);
					break;
				case EncodeMethod.QuotedPrintable:
					DecodeQuotedPrintable(data, destination);
					break;
				case EncodeMethod.UUEncode:
					DecodeUUE(data, destination);
					break;
				default:
					destination.Write(data, 0, data.Length);
					break;
			}
			DoProgress(data.Length, data.Length);
		}

		public void Decode(string source, Stream destination)
		{
			using (MemoryStream stream = new MemoryStream(Encoding.ASCII.GetBytes(source)))
			{
				Decode(stream, destination);
			}
		}

		/// <summary>
		/// The encoding that suits the data: none for short 7-bit text lines, quoted-printable
		/// when few bytes need escaping, Base64 otherwise.
		/// </summary>
		public EncodeMethod GetPreferredEncoding(Stream source)
		{
			byte[] data = ReadAll(source);
			int special = 0;
			int lineLen = 0;
			bool longLines = false;
			foreach (byte b in data)
			{
				if (b == 10)
				{
					lineLen = 0;
					continue;
				}
				if (b != 13)
				{
					lineLen++;
					if (lineLen > charsPerLine) longLines = true;
				}
				if (b > 126 || (b < 32 && b != 9 && b != 10 && b != 13)) special++;
			}
			if (special == 0 && !longLines) return EncodeMethod.None;
			if (special * 3 > data.Length) return EncodeMethod.Base64;
			return EncodeMethod.QuotedPrintable;
		}

		/// <summary>
		/// Decodes text and returns the bytes as a string in the default character set.
		/// </summary>
		public static string Decode(string source, EncodeMethod encodeMethod)
		{
			using (Encoder encoder = new Encoder())
			{
				encoder.EncodeMethod = encodeMethod;
				using (MemoryStream destination = new MemoryStream())
				{
					encoder.Decode(source, destination);
					return Encoding.Default.GetString(destination.ToArray());
				}
			}
		}

		/// <summary>
		/// Encodes the default character set bytes of source as one line.
		/// </summary>
		public static string EncodeToString(string source, EncodeMethod encodeMethod)
		{
			using (Encoder encoder = new Encoder())
			{
				encoder.SuppressCrlf = true;
				encoder.EncodeMethod = encodeMethod;
				using (MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(source)))
				{
					return encoder.Encode(stream);
				}
			}
		}

		public EncodeMethod EncodeMethod
		{
			get { return encodeMethod; }
			set { encodeMethod = value; }
		}

		public bool SuppressCrlf
		{
			get { return suppressCrlf; }
			set { suppressCrlf = value; }
		}

		public int CharsPerLine
		{
			get { return charsPerLine; }
			set { charsPerLine = value; }
		}

		public void Dispose()
		{
		}
	}
}
