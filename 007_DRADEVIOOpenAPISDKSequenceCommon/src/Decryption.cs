/*
 * Wraps AES in CBC mode with a custom length-padding scheme to encrypt or decrypt whole streams.
 * The public methods only choose a direction and call GetAesStream. GetAesStream checks the key
 * and IV lengths, builds the transform, and applies AddKmPadding before encryption or
 * RemoveKmPadding after decryption. Encryption returns a CryptoStream opened for reading over a
 * padded in-memory copy, so ciphertext is produced as the caller reads. Decryption reads the whole
 * result into memory first and returns that buffer with the padding cut off.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// 暗号化/復号処理
	/// </summary>
	class Decryption
	{
		// キーワード
		private const int KEYWORD_LENGTH = 20;
		// Seed
		private const int KEYWORD_BORDER = 10;
		// Seed
		private const int SEED_LENGTH = 10;
		// IV長
		private const int AESIV_LENGTH = 16;
		// Key長
		private const int AESKEY_LENGTH = 32;
		// AESセットパラメータ
		private const int AES_BLOCKSIZE = 128;
		private const int AES_KEYSIZE = 128;
		// Byteに変換する際に８で除算する
		private const int AES_BYTESIZE = 8;

		/// <summary>
		/// 復号化Streamを返す返します。
		/// </summary>
		/// <param name="inputStream">引数</param>
		/// <param name="aesKey">引数</param>
		/// <param name="aesIV">引数</param>
		/// <returns>戻り値</returns>
		public Stream GetAESDecryptStream(Stream inputStream, byte[] aesKey, byte[] aesIV)
		{
			// Same path as GetDecryptStream: both pass false to GetAesStream.
			return GetAesStream(inputStream, aesKey, aesIV, false);
		}

		/// <summary>
		/// 符号化Streamを返す返します。
		/// </summary>
		/// <param name="inputStream">引数</param>
		/// <param name="aesKey">引数</param>
		/// <param name="aesIV">引数</param>
		/// <returns>戻り値</returns>
		public Stream GetEncryptStream(Stream inputStream, byte[] aesKey, byte[] aesIV)
		{
			return GetAesStream(inputStream, aesKey, aesIV, true);
		}

		/// <summary>
		/// 復号化Streamを返す返します。
		/// </summary>
		/// <param name="inputStream">引数</param>
		/// <param name="aesKey">引数</param>
		/// <param name="aesIV">引数</param>
		/// <returns>戻り値</returns>
		public Stream GetDecryptStream(Stream inputStream, byte[] aesKey, byte[] aesIV)
		{
			return GetAesStream(inputStream, aesKey, aesIV, false);
		}

		/// <summary>
		/// 暗号化/復号用のStreamを返す。
		/// </summary>
		/// <param name="inputStream">入力Stream</param>
		/// <param name="aesKey">鍵</param>
		/// <param name="aesIV">IV</param>
		/// <param name="mode">処理モード true:暗号化、false:復号</param>
		/// <returns>暗号化/復号後のStream</returns>
		private Stream GetAesStream(Stream inputStream, byte[] aesKey, byte[] aesIV, bool mode)
		{
			// 引数チェック
			if (aesKey == null || aesKey.Length < AESKEY_LENGTH)
			{
				// Keys shorter than 32 bytes and IVs shorter than 16 bytes are rejected before any
				// cryptographic object is created.
				throw new Exception("AES Key length is short.");
			}
			if (aesIV == null || aesIV.Length < AESIV_LENGTH)
			{
				throw new Exception("AES IV length is short.");
			}
			// Rjindaelオブジェクトの作成
			Rijndael aes = Rijndael.Create();
            // A 128-bit block is 16 bytes, matching AESIV_LENGTH and the padding unit used by
            // AddKmPadding.
            aes.BlockSize = AES_BLOCKSIZE;
            aes.KeySize = AES_KEYSIZE;
			aes.Mode = CipherMode.CBC;
			// No built-in padding is used because AddKmPadding and RemoveKmPadding apply their
			// own, so the data given to the cipher must fill whole 16-byte blocks.
			aes.Padding = PaddingMode.None;

			ICryptoTransform ct;
			CryptoStreamMode csMode;
			// 処理モード決定
			if (mode)
			{
				// 暗号化
				ct = aes.CreateEncryptor(aesKey, aesIV);
				// Read mode in both directions: the returned stream pulls bytes from the stream
				// beneath it and transforms them as they are read.
				csMode = CryptoStreamMode.Read;
			}
			else
			{
				// 復号
				ct = aes.CreateDecryptor(aesKey, aesIV);
				csMode = CryptoStreamMode.Read;
			}

			// For decryption the CryptoStream is fully drained by RemoveKmPadding before it is
			// closed, so the returned MemoryStream stays usable afterwards.
			Stream encryptedStream;
			if (mode)
			{
				// パディング情報付加
				Stream paddedStream = AddKmPadding(inputStream);
				// 暗号化
				encryptedStream = new CryptoStream(paddedStream, ct, csMode);
			}
			else
			{
				// 復号
				Stream c = new CryptoStream(inputStream, ct, csMode);
				// パディング情報削除
				encryptedStream = RemoveKmPadding(c);

				// 最後に復号処理のオブジェクトをクローズする
				c.Close();
			}
			return encryptedStream;
		}

		/// <summary>
		/// パディング情報付加
		/// </summary>
		/// <param name="inputStream">入力Stream</param>
		/// <returns>パディング情報を付加した後のStream</returns>
		private Stream AddKmPadding(Stream inputStream)
		{
            int paddingLength = AESIV_LENGTH;
            // The input must be seekable: it is rewound before copying and again afterwards, so
            // the caller's stream is left at position 0.
            inputStream.Position = 0;

            Stream outputStream = new MemoryStream();
            int size;
            byte reader;
            do
            {
                size = inputStream.ReadByte();
                if (size != -1)
                {
                    reader = (byte)size;
                    outputStream.WriteByte(reader);
                }
            } while (size != -1);

            int dataLength = (int)outputStream.Length;
            // Worked example for 20 bytes: paddingBorder is 16, lastBlockLength 4, paddingNum 12,
            // and each pad byte is 11, giving 32 bytes. A length already divisible by 16 still
            // gets a full block of 16 bytes valued 15, so at least one pad byte is always present.
            int paddingBorder = dataLength - (dataLength % paddingLength);
            int lastBlockLength = dataLength - paddingBorder;
            int paddingNum = paddingLength - lastBlockLength;

            // パディングする値を作る
            byte paddingBits = (byte) ((paddingLength - lastBlockLength - 1) & 0xFF);

            // パディング情報を付加
            for (int i = 0; i < paddingNum; i++)
            {
                outputStream.WriteByte(paddingBits);
            }

            outputStream.Position = 0;
            inputStream.Position = 0;
            return outputStream;
		}

        /// <summary>
        /// パディング情報削除
        /// </summary>
        /// <param name="inputStream">入力Stream</param>
        /// <returns>パディング情報を削除した後のStream</returns>
        private Stream RemoveKmPadding(Stream inputStream)
        {
            int dataLength;
            int paddingMinLength, showDataLength;

            byte reader = 0;
            int size;
            Stream outputStream = new MemoryStream();
            do
            {
                size = inputStream.ReadByte();
                if (size != -1)
                {
                    reader = (byte)size;
                    outputStream.WriteByte(reader);
                }
            } while (size != -1);

            dataLength = (int)outputStream.Length;
            // The last decrypted byte holds the pad count minus one, so a value of 11 means 12
            // bytes are trimmed, reversing AddKmPadding. On an empty stream reader stays 0 and the
            // computed length is -1, which SetLength rejects with an exception.
            paddingMinLength = reader + 1;
            showDataLength = dataLength - paddingMinLength;
            outputStream.SetLength(showDataLength);
            outputStream.Position = 0;

            // 復号結果返却
            return outputStream;
        }
	}
}
