/*
 * Converts a get-language-data request from the SDK interface type into the version 3.5 message
 * type, and converts the response back. In each direction a table of paired property paths drives
 * CopyValue.CopyTo into a newly created output object, which is then returned.
 */
using System;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
	/// <summary>
	/// シーケンス情報型変換クラス
	/// </summary>
    internal class GetLanguageDataParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetLanguageDataParameter()
		{
		}

		public static MessageSetup3_5Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
		{	
			// The message-side path comes first and the SDK-side path second. The only input the
			// request sends is SpecifiedLanguage.
			string[,] checkList = { {  "AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage" }};
			
			MessageSetup3_5Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new MessageSetup3_5Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

			CopyValue copyValue = new CopyValue();
			
			//メッセージIFのパラメータをコピー
			copyValue.CopyTo(true, checkList, input, output);

			return output;
	
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
		{	
			// Four rows: SpecifiedLanguage is copied back together with the screen and control
			// data. The message-side names stay in the first column, as in the request table.
			string[,] checkList = { {  "AppResExtGetLanguageData.SpecifiedLanguage","ResGetLanguageData.SpecifiedLanguage"},
									{  "AppResExtGetLanguageData.ControlList","ResGetLanguageData.ControlList"},
									{  "AppResExtGetLanguageData.Screen","ResGetLanguageData.Screen"},
									{  "AppResExtGetLanguageData.ScreenList","ResGetLanguageData.ScreenList"}};
			
			SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();

			CopyValue copyValue = new CopyValue();
			
			//メッセージIFのパラメータをコピー
			copyValue.CopyTo(false, checkList, input, output);


			return output;
		}
		


	}

	
}
