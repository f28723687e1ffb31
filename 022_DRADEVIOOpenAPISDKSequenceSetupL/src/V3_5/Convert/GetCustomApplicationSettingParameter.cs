using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
	/// <summary>
	/// カスタマイズアプリケーション設定情報取得シーケンスシーケンスで利用する引数を作成するクラス
	/// </summary>
	internal class GetCustomApplicationSettingParameter
	{
		/// <summary>
		/// カスタマイズアプリケーション設定情報取得シーケンスインスタンス生成
		/// </summary>
		private GetCustomApplicationSettingParameter() { }

		/// <summary>
		/// カスタマイズアプリケーション設定情報取得シーケンスのレスポンス引数を作成します
		/// </summary>
		/// <param name="input">S2012レスポンス引数</param>
		/// <returns>S001レスポンス引数</returns>
		public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
		{
			// Result and AppButton are the only fields copied, so any other member of the message
			// response never reaches the SDK object.
			string[,] paramTable = new string[2, 2] {
				{ "AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result" },
				{ "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" }
			};
			ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();
			// The false flag makes the message response the source and the SDK object the target.
			new Convert.CopyValue().CopyTo(false, paramTable, input, output);
			return output;
		}

	}
}
