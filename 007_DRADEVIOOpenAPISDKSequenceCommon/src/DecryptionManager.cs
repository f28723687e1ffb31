/*
 * Checks a common-library setting and builds a logging context, then decrypts an AES-encrypted
 * stream whose key and IV arrive as hex text. InitCommonLibrarySetting creates m_MFPLogInfo, and
 * GetAESDecryptStream passes that field to every trace and fatal log call, so it should be called
 * first. GetAESDecryptStream checks its inputs and turns the hex key and IV into bytes through
 * ASCII2byte and a2c. It then hands them to Decryption and reports a null result stream as a
 * failed ResultStatus with code "1". Any exception inside either work block becomes an
 * SDKLibraryException, which is logged as fatal and rethrown.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	///<summary>
	///暗号化データの復号を行う機能
	///</summary>
	public class DecryptionManager
	{
		///<summary>
		///MFPロギング情報を保持するクラス
		///</summary>
		private MFPLogInfo m_MFPLogInfo;
		/// <summary>
		/// <c>DecryptionManager</c>クラスのデフォルトコンストラクタ。
		/// </summary>
		/// <example>
		/// <code>
		/// DecryptionManager decryptionManager = new DecryptionManager();
		/// </code>
		/// </example>
		public DecryptionManager()
		{
		}

		/// <summary>
		/// 共通ライブラリの動作を制御するパラメータをセットする
		/// </summary>
		/// <param name="commonLibrarySetting">
		/// 共通ライブラリの動作を制御するパラメータ
		/// </param>
		/// <example>
		/// <code>
		/// CommonLibrarySetting param = new CommonLibrarySetting();
		/// param.Protocol = "https";
		/// //設定
		/// param.LogInfo = new LogInfoForCLS();
		/// param.LogInfo.OutputFolder = "enter the log output folder";
		/// param.LogInfo.OutputType = SDKLogLevel.All;
		/// param.ProxySetting = new ProxySetting();
		/// param.ProxySetting.ProxyMode = 0;
		/// param.ProxySetting.ProxyURL = "";
		/// param.ProxySetting.ProxyUser = "";
		/// param.ProxySetting.ProxyPassword = "";
		/// DecryptionManager decryptionManager = new DecryptionManager();
		/// try
		/// {
		///   //共通ライブラリの動作を制御するパラメータをセットする
		///   decryptionManager.InitCommonLibrarySetting(param);
		/// }
		/// catch (Exception e)
		/// {
		///   //エラー発生時の処理を記述する
		/// }
		/// </code>
		/// </example>
		/// <exception cref="SDKLibraryArgumentNullException">
		/// <param name="commonLibrarySetting">がnull</param>
		/// <param name="commonLibrarySetting.LogInfo">がnull</param>
		/// <param name="commonLibrarySetting.LogInfo.OutputFolder">がnull</param>
		/// </exception>
		/// <exception cref="SDKLibraryArgumentOutOfRangeException">
		/// <param name="commonLibrarySetting.OutputType">がSDKLogLevel列挙体で定義している範囲外の値</param>
		/// </exception>
		/// <exception cref="SDKLibraryFatalException">
		/// <param name="commonLibrarySetting.LogInfo.OutputFolder">で指定したフォルダがアクセスできない</param>
		/// </exception>
		public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
		{
			// These checks run before the try block, so they throw their argument exceptions
			// directly, with no fatal log and no conversion.
			if (commonLibrarySetting == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting");
			}
			if (commonLibrarySetting.LogInfo == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
			}
			if (commonLibrarySetting.LogInfo.OutputFolder == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
			}
			// Any numeric OutputType that is not a declared SDKLogLevel member fails here, even
			// though it can be cast into the enum type.
			if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
			{
				throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
			}

			try 
			{
				// If this constructor throws, m_MFPLogInfo keeps its earlier value, and the fatal
				// log in the catch uses that value.
				m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, "DecryptionManager", commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);

				SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

				// The full setting is serialized to XML and traced right after the call marker.
				SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
			}
			catch(Exception e)
			{
				// Only sdke is rethrown, not e, so callers see the SDK exception type whatever
				// failed inside.
				SDKLibraryException sdke = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				SDKTrace.Fatal(sdke.Message, m_MFPLogInfo);
				throw sdke;
			}
		}

		/// <summary>
		/// AESで暗号化されたファイルストリームを復号する
		/// </summary>
		/// <param name="inputData">
		/// 復号対象のファイルストリーム、鍵およびIV(16進文字列)
		/// </param>
		/// <param name="outputData">
		/// 復号されたファイルストリーム
		/// </param>
		/// <returns>
		/// 処理結果
		/// </returns>
		/// <exception cref="SDKLibraryArgumentNullException">
		/// <param name="inputData">がnull</param>
		/// <param name="inputData.FileStream">がnull</param>
		/// <param name="inputData.Key">がnull</param>
		/// <param name="inputData.IV">がnull</param>
		/// </exception>
		public ResultStatus GetAESDecryptStream(ReqAESDecryptData inputData, ref ResAESDecryptData outputData)
		{
			// The call is traced before the argument checks, so a call that then throws is still
			// logged.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Each null check logs at trace level rather than fatal and throws outside the try, so
			// the exception is not converted again.
			if (inputData == null)
			{
				SDKLibraryArgumentNullException sdke = new SDKLibraryArgumentNullException("inputData");
				SDKTrace.Trace(sdke.Message, m_MFPLogInfo);
				throw sdke;
			}
			if (inputData.FileStream == null)
			{
				SDKLibraryArgumentNullException sdke = new SDKLibraryArgumentNullException("inputData.FileStream");
				SDKTrace.Trace(sdke.Message, m_MFPLogInfo);
				throw sdke;
			}
			if (inputData.Key == null)
			{
				SDKLibraryArgumentNullException sdke = new SDKLibraryArgumentNullException("inputData.Key");
				SDKTrace.Trace(sdke.Message, m_MFPLogInfo);
				throw sdke;
			}
			if (inputData.IV == null)
			{
				SDKLibraryArgumentNullException sdke = new SDKLibraryArgumentNullException("inputData.IV");
				SDKTrace.Trace(sdke.Message, m_MFPLogInfo);
				throw sdke;
			}

			try
			{
				// rs starts as Succeed and is downgraded only when decryption returns no stream.
				ResultStatus rs = new ResultStatus();
				rs.ResultStatusInfo = EnumResultStatus.Succeed;

				// Because outputData is a ref parameter, the caller's variable points at this new
				// object even if decryption then throws.
				outputData = new ResAESDecryptData();
				
				byte[] key = ASCII2byte(inputData.Key);
				byte[] iv = ASCII2byte(inputData.IV);
				outputData.FileStream = new Decryption().GetAESDecryptStream(inputData.FileStream, key, iv);
				
				// A null stream from Decryption is reported as Failed with error code "1" instead
				// of as an exception.
				if (outputData.FileStream == null)
				{
					rs.ResultStatusInfo = EnumResultStatus.Failed;
					rs.Error = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS.Error();
					rs.Error.Code = "1";
				}
				
				return rs;
			}
			catch (Exception e)
			{
				SDKLibraryException sdke = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				SDKTrace.Fatal(sdke.Message, m_MFPLogInfo);
				throw sdke;
			}
		}

		/// <summary>
		/// Converts hex text two characters per byte. For "1A", a2c gives 1 and 10, so the byte is
		/// 1*16+10 = 26. An odd trailing character is dropped because the loop runs Length/2 times.
		/// Null or empty input yields an empty array.
		/// </summary>
		private byte[] ASCII2byte(string keyword)
		{
			System.Collections.ArrayList arr = new System.Collections.ArrayList();

			if (keyword != null)
			{
				char[] buf = keyword.ToCharArray();
				for (int i = 0; i < (buf.Length / 2); i++) 
				{
					char h1 = this.a2c(buf[i * 2]);
					char h2 = this.a2c(buf[i * 2 + 1]);
	
					// The sum is computed as a char and then cast to byte, so valid hex pairs give
					// 0-255. Pairs with other characters are cut to their low 8 bits: "GG" gives
					// 16*16+16 = 272, stored as 16.
					char new_Value = (char)(h1 * 16 + h2);
					arr.Add((byte)new_Value);
				}
			}

			// ToArray with typeof(byte) unboxes the ArrayList's boxed bytes into a byte array.
			return (byte[])arr.ToArray(typeof(byte));
		}

		/// <summary>
		/// character -> value
		/// </summary>
		/// <param name="c">character</param>
		/// <returns>value</returns>
		private char a2c(char c)
		{
			// Digits map by subtracting 48, uppercase letters by subtracting 65 and adding 10, and
			// lowercase letters by subtracting 97 and adding 10. Later checks overwrite earlier
			// ones, so 'f' (102) ends at 15. Characters below '0' wrap around in char arithmetic;
			// a space (32) gives 65520.
			char r = (char)(c - 48);
			if (c > 64) 
			{
				r = (char)(c - 65 + 0xa);
			}
			if ((int)c > 96) 
			{
				r = (char)(c - 97 + 0xa);
			}

			return r;
		}
	}
}
