using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Encodes and decodes message headers
	/// </summary>
	public class MailHeaderEncoder
	{	

		/// <summary>
		/// Cuts text into equal chunks so each chunk's encoded word fits about charsPerLine.
		/// Example: encodedLength 100, charsPerLine 40 gives 3 words; 50 chars give wordLen 16 and
		/// chunks 16, 16, 16, 2. A chunk holds at least one character, so text shorter than its
		/// word count gives one word per character.
		/// </summary>
		private void GetStringsToEncode(string text, int encodedLength, 
			int charsPerLine, StringCollectionEx strings)
		{
			strings.Clear();

			if (StringUtils.IsEmpty(text)) return;

			// Rounds up: 100 / 40 is 2 with a remainder, so 3 encoded words.
			int encodedWordsCount = encodedLength / charsPerLine;
			if (encodedLength % charsPerLine > 0)
			{
				encodedWordsCount++;
			}

			int textLen = text.Length;
			int wordLen = Math.Max(1, textLen / encodedWordsCount);

			int index = 0;
			while (index <= textLen && index < text.Length)
			{
				int len = wordLen;

				if (text.Length - index < len)
				{
					len = text.Length - index;
				}

				strings.Add(text.Substring(index, len));
				index += wordLen;
			}
		}

		private void GetEncodedWord(string text, string charSet, 
			ref string encodedWord, ref EncodeMethod encoding)
		{
			// Indexed by the EncodeMethod value. Only the "Q" and "B" entries wrap the result as
			// an encoded word; an empty entry leaves the encoded text unwrapped.
			string[] paddings = new string[] {string.Empty, "Q", "B", string.Empty, string.Empty};

			int length = Translator.GetByteCount(text, charSet);
			// Empty text leaves encodedWord and encoding as passed in.
			if (length <= 0) return;

			using (Stream stream = new MemoryStream(Translator.GetBytes(text, charSet)))
			{
				using (Encoder encoder = new Encoder())
				{
					encoder.SuppressCrlf = true;
					encoder.EncodeMethod = encoding;
					
					// None means pick the method from the content. The choice is written back
					// through the encoding parameter so later chunks reuse it.
					if (encoder.EncodeMethod == EncodeMethod.None)
					{
						// GetPreferredEncoding reads the stream, so the position is reset before
						// and after it.
						stream.Position = 0;
						encoder.EncodeMethod = encoder.GetPreferredEncoding(stream);
					}

					encoding = encoder.EncodeMethod;
					stream.Position = 0;
					encodedWord = encoder.Encode(stream);

					if (encoder.EncodeMethod == EncodeMethod.QuotedPrintable) 
					{
						// In a "Q" encoded word an underscore stands for a space, so a real
						// underscore is written as "=5F".
						encodedWord = encodedWord.Replace("_", "=5F").Replace(' ', '_');
						encodedWord = encodedWord.Replace("=\r\n", "\r\n");
					}

					if (paddings[(int)encoder.EncodeMethod] != string.Empty) 
					{
						// Example: "=?utf-8?B?...?=".
						encodedWord = string.Format("=?{0}?{1}?{2}?=", charSet, paddings[(int)encoder.EncodeMethod], encodedWord);
					}
				}
			}
		}

		private string DecodeEncodedWord(string fieldPart, string charSet, 
			EncodeMethod encoding, Stream decodedStream)
		{
			using (Encoder encoder = new Encoder())
			{
				encoder.SuppressCrlf = false;
				encoder.EncodeMethod = encoding;

				// Each word's bytes are appended to the shared stream and then read from this
				// position. The stream keeps every word's bytes for the combined utf-8 pass in
				// DecodeField.
				long position = decodedStream.Position;
				// Undoes the space-to-underscore mapping of "Q" words before decoding, so an
				// encoded "=5F" stays an underscore.
				if (encoding == EncodeMethod.QuotedPrintable) fieldPart = fieldPart.Replace('_', ' ');
				encoder.Decode(fieldPart, decodedStream);
				decodedStream.Position = position;

				return TranslateDecodedWord(decodedStream, charSet, encoding);
			}
		}

		private string TranslateDecodedWord(Stream decodedStream, string charSet, 
			EncodeMethod encoding)
		{
			// Reads only from the current position to the end.
			long length = decodedStream.Length - decodedStream.Position;
			if (length == 0) return string.Empty;
			byte[] bytes = new byte[length];
			decodedStream.Read(bytes, 0, (int)length);

			return Translator.GetString(bytes, charSet);
		}

		private static void WritePlainText(Stream decodedStream, string text)
		{
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
			decodedStream.Write(bytes, 0, bytes.Length);
		}

		private EncodeMethod EncodingNameToType(char encodingName)
		{
			// Only Q and B are recognised, in either case; anything else means no encoding.
			if ((('Q' == encodingName) || ('q' == encodingName))) 
			{
				return EncodeMethod.QuotedPrintable;
			}

			if ((('B' == encodingName) || ('b' == encodingName))) 
			{
				return EncodeMethod.Base64;
			}

			return EncodeMethod.None;
		}

		/// <summary>
		/// Encodes a message header field using the specified parameters. 
		/// </summary>
		/// <param name="fieldValue">A message header field value.</param>
		/// <param name="charSet">A character set the field is encoded with.</param>
		/// <param name="defaultEncoding">
		/// An encoding method used by the <see cref="IEncoder"/> component to encode the field.</param>
		/// <param name="charsPerLine">Maximum count of characters per an encoded field line.</param>
		public string EncodeField(string fieldValue, string charSet, 
			EncodeMethod defaultEncoding, int charsPerLine)
		{
			System.Diagnostics.Debug.Assert(charsPerLine > 0);
			
			// An empty value, or a UUEncode request, is returned unchanged.
			if (StringUtils.IsEmpty(fieldValue) || defaultEncoding == EncodeMethod.UUEncode) 
				return fieldValue;

			StringCollectionEx strings = new StringCollectionEx();
			string encodedWord = string.Empty;

			EncodeMethod encoding = defaultEncoding;
			GetEncodedWord(fieldValue, charSet, ref encodedWord, ref encoding);
			GetStringsToEncode(fieldValue, encodedWord.Length, charsPerLine, strings);

			// If plain text does not fit on one line, quoted-printable is forced so the value can
			// be split into encoded words.
			if (encoding == EncodeMethod.None && strings.Count > 1) 
			{
				encodedWord = string.Empty;
				encoding = EncodeMethod.QuotedPrintable;
				GetEncodedWord(fieldValue, charSet, ref encodedWord, ref encoding);
				GetStringsToEncode(fieldValue, encodedWord.Length, charsPerLine, strings);
			}
			
			string result = string.Empty;
			
			for (int i = 0; i < strings.Count; i++)
			{
				encodedWord = string.Empty;
				// Every chunk uses the method chosen for the whole value. Lines are joined with
				// CRLF, and the last one is trimmed below.
				GetEncodedWord(strings[i], charSet, ref encodedWord, ref encoding);
				result += encodedWord + "\r\n";
			}

			result = result.Trim();

			// If nothing was produced, the original value is returned.
			if (StringUtils.IsEmpty(result)) 
			{
				return fieldValue;
			}

			return result;
		}

		/// <summary>
		/// Decodes a message header field. 
		/// </summary>
		/// <param name="fieldValue">A message header field value.</param>
		/// <param name="defaultCharSet">
		/// A character set used to decode the field value if the field is not encoded.
		/// </param>
		public string DecodeField(string fieldValue, string defaultCharSet)
		{
			string decodedField = string.Empty;

			using (Stream decodedStream = new MemoryStream())
			{
				bool isUtf8 = false;
				int currentIndex = 0;
				
				string buff = fieldValue;
				
				// Scans for "=?charset?X?text?=" words. Text between words is copied as it is.
				int encodedPath = buff.IndexOf("=?");
				bool isDefaultUtf = true;
			
				while (encodedPath >= 0)
				{
					// Plain text goes into the utf-8 buffer too, so it survives when the words are
					// translated as one buffer. Blanks between two encoded words stay out of that buffer (RFC 2047).
					string plain = buff.Substring(currentIndex, encodedPath - currentIndex);
					decodedField += plain;
					if (!isUtf8 || plain.Trim().Length > 0)
					{
						WritePlainText(decodedStream, plain);
					}
					currentIndex = encodedPath;
				
					int charsetNameEnd = buff.IndexOf("?", encodedPath + 2);
					if (charsetNameEnd >= 0)
					{
						int encMethodNameStart = buff.IndexOf("?", charsetNameEnd + 1);
						// The method name must be exactly one character between the two '?' marks.
						if ((encMethodNameStart - charsetNameEnd) == 2)
						{
							int encodedTextEnd = buff.IndexOf("?=", encMethodNameStart + 1);
							if (encodedTextEnd >= 0)
							{
								try
								{
									string charSetName = buff.Substring(
										encodedPath + 2, (charsetNameEnd - 2) - encodedPath);

									char encodingName = buff[charsetNameEnd + 1];

									// Stays true only if every encoded word names utf-8, compared
									// without regard to case.
									isDefaultUtf = isDefaultUtf && string.Compare("utf-8", 
										charSetName, true, CultureInfo.InvariantCulture) == 0;

									string encodedText = buff.Substring(encMethodNameStart + 1, 
										(encodedTextEnd - encMethodNameStart) - 1);

									decodedField += DecodeEncodedWord(encodedText, charSetName, 
										EncodingNameToType(encodingName), decodedStream);

									currentIndex = encodedTextEnd + 2;
									isUtf8 = true;
								}
								catch
								{
									// If a word fails to decode, "=?" is kept literally and
									// scanning resumes just past it.
									currentIndex = encodedPath + 2;
									decodedField += "=?";
									WritePlainText(decodedStream, "=?");
								}

								// Scanning continues on the remainder, so indexes restart at 0.
								buff = buff.Substring(currentIndex);
								encodedPath = buff.IndexOf("=?");
								currentIndex = 0;
								if (encodedPath < 0)
								{
									decodedField += buff;
									WritePlainText(decodedStream, buff);
								}
								continue;
							}
						}
					}

					encodedPath = -1;
					decodedField += buff.Substring(currentIndex);
					WritePlainText(decodedStream, buff.Substring(currentIndex));
				}
				
				// When every word is utf-8, the bytes of all words are translated as one buffer. A
				// character split across two words then comes out whole.
				if (isUtf8 && isDefaultUtf)
				{
					decodedStream.Position = 0;
					decodedField = TranslateDecodedWord(decodedStream, "utf-8", EncodeMethod.Base64);
				}
				else if (!isUtf8)
				{
					// With no encoded word found, the whole value is translated from
					// defaultCharSet.
					decodedField = DecodeEncodedWord(fieldValue, defaultCharSet, EncodeMethod.None, decodedStream);
				}
			}

			return decodedField;
		}

		/// <summary>
		/// Encodes a message header email field. 
		/// </summary>
		/// <param name="completeEmail">
		/// An email address to encode in form name &lt;email&gt; or &lt;email&gt; only.</param>
		/// <param name="charSet">A character set to encode result with.</param>
		/// <param name="defaultEncoding">
		/// An encoding method used by <see cref="IEncoder"/> component to encode the field.</param>
		/// <param name="charsPerLine">
		/// Maximum count of characters per an encoded field line.</param>
		/// <returns>
		/// An encoded email address.
		/// </returns>
		public string EncodeEmail(string completeEmail, string charSet, 
			EncodeMethod defaultEncoding, int charsPerLine)
		{
			string name = string.Empty;
			string email = string.Empty;
			if (MailMessage.GetEmailAddressParts(completeEmail, ref name, ref email))
			{
				//" <>" - a quoted pair. should be subtracted from wordsPerLine 
				int encWordLen = charsPerLine - email.Length - " <>".Length;

				// Fewer than 3 characters would be left for the name; it then gets charsPerLine
				// minus 3 instead.
				if (encWordLen < " <>".Length)
				{
					// the email is too long.
					encWordLen = charsPerLine - " <>".Length;
				}

				// Only the display name is encoded. Example: charsPerLine 76 and a 5-char address
				// give a name width of 76 - 5 - 3 = 68.
				string encodedName = EncodeField(name, charSet, defaultEncoding, encWordLen);
				return MailMessage.GetCompleteEmailAddress(encodedName, email);
			}

			return completeEmail;
		}

		/// <summary>
		/// Decodes a message header email field. 
		/// </summary>
		/// <param name="completeEmail">
		/// An email address to decode in form name &lt;email&gt; or &lt;email&gt; only.</param>
		/// <param name="defaultCharSet">
		/// A character set used to decode the field value if the field is not encoded.
		/// </param>
		/// <returns>
		/// A decoded email address.
		/// </returns>
		public string DecodeEmail(string completeEmail, string defaultCharSet)
		{
			string name = string.Empty;
			string email = string.Empty;
			if (MailMessage.GetEmailAddressParts(completeEmail, ref name, ref email))
			{
				// An address with no email part is returned unchanged.
				if (!StringUtils.IsEmpty(email))
				{
					name = DecodeField(name, defaultCharSet);
					return MailMessage.GetCompleteEmailAddress(name, email);
				}
			}
			return completeEmail;
		}
	}
}
