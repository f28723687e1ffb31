/*
 * Converts a get-account-map request from the SDK interface type into the version 3.5 message
 * type, and converts the response back. Both methods use the same pattern: a table of paired
 * property paths drives CopyValue.CopyTo into a newly created output object.
 */
using System;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
	/// <summary>
	/// シーケンス情報型変換クラス
	/// </summary>
    internal class GetAccountMapParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetAccountMapParameter()
		{
		}

		public static MessageSetup3_5Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
		{	
			// The message-side path is always in the first column and the SDK-side path in the
			// second. The request carries only ApplicationRegistration and SpecialUserType.
			string[,] checkList = { {  "AppReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration" },
									{  "AppReqExtGetAccountMap.SpecialUserType","ReqGetAccountMap.SpecialUserType" }};
			
			MessageSetup3_5Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new MessageSetup3_5Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

			CopyValue copyValue = new CopyValue();
			
			//メッセージIFのパラメータをコピー
			copyValue.CopyTo(true, checkList, input, output);

			return output;
	
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup3_5Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
		{	
			// The column order stays the same even though the data now flows from message to SDK.
			// Result and AccountMap appear only in the response, and ApplicationRegistration is
			// not copied back.
			string[,] checkList = { {  "AppResExtGetAccountMap.Result","ResGetAccountMap.Result"},
									{  "AppResExtGetAccountMap.SpecialUserType","ResGetAccountMap.SpecialUserType"},
									{  "AppResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap"}};
			
			SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

			CopyValue copyValue = new CopyValue();
			
			//メッセージIFのパラメータをコピー
			copyValue.CopyTo(false, checkList, input, output);


			return output;
		}
		


	}

	
}
