/*
 * Converts account-map configuration messages in both directions between the SDK interface types
 * and the extended application message types. Each static method builds a two-column string table
 * of dotted type-and-property paths, creates an empty target object, passes the table, source and
 * target to a new CopyValue instance, and returns the target. The class holds no fields, so
 * nothing is shared between calls. The table rows alone decide which properties take part in each
 * conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
	/// <summary>
	/// api.json(SDK-IFデータ)→コントローラーアプリケーションパラメータ変換クラス
	/// </summary>
	class GetAccountMapConfigurationParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetAccountMapConfigurationParameter() { }

		/// <summary>
		/// リクエストメッセージ変換処理
		/// </summary>
		/// <param name="input">SDK-IF JSONリクエスト</param>
		/// <returns>AppReqExtGetAccountMapConfiguration</returns>
		public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
		{
			#region 変換対象のリスト。[SDK, AppReqExtGetAccountMapConfiguration]の順に設定すること
			// Each row pairs a path on the app-side type with a path on the SDK-side type, written
			// as type name, dot, property name. The declared row count must equal the number of
			// rows, or the initializer does not compile.
			string[,] list = new string[1, 2] {
				{ "AppReqExtGetAccountMapConfiguration.ApplicationRegistration",					"ReqGetAccoountMapConfiguration.ApplicationRegistration" }
			};
			#endregion 変換対象のリストここまで

			AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();
			CopyValue copy = new CopyValue();
			// The request method passes true here and the response method passes false; apart from
			// that flag, only the table and the types differ between the two copy calls.
			copy.CopyTo(true, list, input, output);

			return output;
		}

		/// <summary>
		/// レスポンスメッセージ変換処理
		/// </summary>
		/// <param name="input">AppResExtGetAccountMapConfiguration</param>
		/// <returns>SDK-IF JSONレスポンス</returns>
		public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
		{
			#region 変換対象のリスト。[AppResGetAccountMapConfiguration, SDK]の順に設定すること
			// Every row uses the same property name on both sides. To carry a new response
			// property, add a row and raise the first dimension to match.
			string[,] list = new string[5, 2] {
				{ "AppResExtGetAccountMapConfiguration.CurrencyUnit",						"ResGetAccountMapConfiguration.CurrencyUnit" },
				{ "AppResExtGetAccountMapConfiguration.UnitSize",							"ResGetAccountMapConfiguration.UnitSize" },
				{ "AppResExtGetAccountMapConfiguration.DocumentSizeList",					"ResGetAccountMapConfiguration.DocumentSizeList" },
				{ "AppResExtGetAccountMapConfiguration.ScanAccountForm",					"ResGetAccountMapConfiguration.ScanAccountForm" },
				{ "AppResExtGetAccountMapConfiguration.Configuration",						"ResGetAccountMapConfiguration.Configuration" }
			};
			#endregion 変換対象のリストここまで

			ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, list, input, output);

			return output;
		}
	}
}
