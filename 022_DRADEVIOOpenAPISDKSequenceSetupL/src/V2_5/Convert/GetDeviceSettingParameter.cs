/*
 * Converts device-setting requests and responses between the SDK interface types and the extended
 * application message types. The request table names a single property, SettingType. The response
 * table names eleven properties, from the result and echoed setting type through the individual
 * setting groups. In both methods a fresh target and a fresh CopyValue are created per call, and
 * CopyTo does the copying driven by the table, so the class keeps no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
	/// <summary>
	/// api.json(SDK-IFデータ)→コントローラーアプリケーションパラメータ変換クラス
	/// </summary>
	class GetDeviceSettingParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetDeviceSettingParameter() { }

		/// <summary>
		/// リクエストメッセージ変換処理
		/// </summary>
		/// <param name="input">SDK-IF JSONリクエスト</param>
		/// <returns>AppReqExtGetDeviceSetting</returns>
		public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
		{
			#region 変換対象のリスト。[SDK, AppReqExtGetDeviceSetting]の順に設定すること
			// One row, so the array is declared [1, 2]. Each added row needs the first dimension
			// raised by one.
			string[,] list = new string[1, 2] {
				{ "AppReqExtGetDeviceSetting.SettingType",					"ReqGetDeviceSetting.SettingType" }
			};
			#endregion 変換対象のリストここまで

			AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();
			CopyValue copy = new CopyValue();
			copy.CopyTo(true, list, input, output);

			return output;
		}

		/// <summary>
		/// レスポンスメッセージ変換処理
		/// </summary>
		/// <param name="input">AppResExtGetDeviceSetting</param>
		/// <returns>SDK-IF JSONレスポンス</returns>
		public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
		{
			#region 変換対象のリスト。[AppResGetDeviceSetting, SDK]の順に設定すること
			// Eleven rows, matching the declared size [11, 2]. Each row keeps the property name
			// identical on both sides, so only the type-name prefix changes between columns.
			string[,] list = new string[11, 2] {
				{ "AppResExtGetDeviceSetting.Result",						"ResGetDeviceSetting.Result" },
				{ "AppResExtGetDeviceSetting.SettingType",					"ResGetDeviceSetting.SettingType" },
				{ "AppResExtGetDeviceSetting.LogoutSetting",				"ResGetDeviceSetting.LogoutSetting" },
				{ "AppResExtGetDeviceSetting.ScreenSaverSetting",			"ResGetDeviceSetting.ScreenSaverSetting" },
				{ "AppResExtGetDeviceSetting.DefaultPanelSetting",			"ResGetDeviceSetting.DefaultPanelSetting" },
				{ "AppResExtGetDeviceSetting.BrowserSetting",				"ResGetDeviceSetting.BrowserSetting" },
				{ "AppResExtGetDeviceSetting.JobLog",						"ResGetDeviceSetting.JobLog" },
				{ "AppResExtGetDeviceSetting.FaxSetting",					"ResGetDeviceSetting.FaxSetting" },
				{ "AppResExtGetDeviceSetting.PreviewSetting",				"ResGetDeviceSetting.PreviewSetting" },
				{ "AppResExtGetDeviceSetting.PrintWithoutAuthSetting",		"ResGetDeviceSetting.PrintWithoutAuthSetting" },
				{ "AppResExtGetDeviceSetting.FunctionLimitation",			"ResGetDeviceSetting.FunctionLimitation" }
			};
			#endregion 変換対象のリストここまで

			ResGetDeviceSetting output = new ResGetDeviceSetting();
			CopyValue copy = new CopyValue();
			// Same call shape as the request method, but with false as the flag and the eleven-row
			// table.
			copy.CopyTo(false, list, input, output);

			return output;
		}
	}
}
