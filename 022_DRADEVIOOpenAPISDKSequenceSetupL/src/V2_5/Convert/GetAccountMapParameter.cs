/*
 * Converts account-map requests and responses between the SDK interface types and the extended
 * application message types. Each method fills a string table of paired type-and-property paths,
 * creates the target object and copies through a fresh CopyValue instance. The only difference
 * between directions is the boolean passed to CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
	/// <summary>
	/// api.json(SDK-IFデータ)→コントローラーアプリケーションパラメータ変換クラス
	/// </summary>
	class GetAccountMapParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetAccountMapParameter() { }

		/// <summary>
		/// リクエストメッセージ変換処理
		/// </summary>
		/// <param name="input">SDK-IF JSONリクエスト</param>
		/// <returns>AppReqExtGetAccountMap</returns>
		public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
		{
			#region 変換対象のリスト。[SDK, AppReqExtGetAccountMap]の順に設定すること
			// Two rows, so the array is sized [2, 2]. SpecialUserType also appears in the response
			// table, so that value exists on both sides of the exchange.
			string[,] list = new string[2, 2] {
				{ "AppReqExtGetAccountMap.ApplicationRegistration",					"ReqGetAccountMap.ApplicationRegistration" },
				{ "AppReqExtGetAccountMap.SpecialUserType",							"ReqGetAccountMap.SpecialUserType" }
			};
			#endregion 変換対象のリストここまで

			AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();
			CopyValue copy = new CopyValue();
			copy.CopyTo(true, list, input, output);

			return output;
		}

		/// <summary>
		/// レスポンスメッセージ変換処理
		/// </summary>
		/// <param name="input">AppResExtGetAccountMap</param>
		/// <returns>SDK-IF JSONレスポンス</returns>
		public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
		{
			#region 変換対象のリスト。[AppResGetAccountMap, SDK]の順に設定すること
			// Three rows map Result, SpecialUserType and AccountMap by identical property names.
			// Properties not listed here are not named in the call.
			string[,] list = new string[3, 2] {
				{ "AppResExtGetAccountMap.Result",									"ResGetAccountMap.Result" },
				{ "AppResExtGetAccountMap.SpecialUserType",							"ResGetAccountMap.SpecialUserType" },
				{ "AppResExtGetAccountMap.AccountMap",								"ResGetAccountMap.AccountMap" }
			};
			#endregion 変換対象のリストここまで

			ResGetAccountMap output = new ResGetAccountMap();
			CopyValue copy = new CopyValue();
			// False is the flag used for every response conversion in these classes.
			copy.CopyTo(false, list, input, output);

			return output;
		}
	}
}
