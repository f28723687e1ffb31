/*
 * Converts a delete-application request from the SDK interface type into the version 3.5 message
 * type, and converts the matching response back, by giving CopyValue.CopyTo a table of paired
 * property paths. Each method builds a new output object, copies into it and returns it, so the
 * two methods share no state and can be called in any order.
 */
using System;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
	/// <summary>
	/// シーケンス情報型変換クラス
	/// </summary>
    internal class DeleteApplicationParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private DeleteApplicationParameter()
		{
		}

		public static MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
		{	
			// Each row pairs a message-side path in the first column with an SDK-side path in the
			// second; only ApplicationRegistration is listed, so that is the only property carried
			// over.
			string[,] checkList = { {  "AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration" }};
			
			MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

			CopyValue copyValue = new CopyValue();
			
			//メッセージIFのパラメータをコピー
			copyValue.CopyTo(true, checkList, input, output);

			return output;
	
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup3_5Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
		{	
			string[,] checkList = { {  "AppResExtDeleteApplication.ApplicationRegistration","ResDeleteApplication.ApplicationRegistration"}};
			
			SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

			CopyValue copyValue = new CopyValue();
			
			//メッセージIFのパラメータをコピー
			copyValue.CopyTo(false, checkList, input, output);


			return output;
		}
		


	}

	
}
