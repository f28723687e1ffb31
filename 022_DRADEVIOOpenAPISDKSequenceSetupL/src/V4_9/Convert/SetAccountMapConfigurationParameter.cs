/*
 * Converts a SetAccountMapConfiguration request from its SDK interface form into the version 4.9
 * app-format message; no response conversion is defined here. ToReqMessage builds a name-pairing
 * table, creates an empty target and lets CopyValue.CopyTo fill it, and the private constructor
 * leaves that static method as the only entry point.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	
	/// <summary>
	/// SetAccountMapConfigurationパラメーター クラス
	/// </summary>
	internal class SetAccountMapConfigurationParameter
	{

		#region コンストラクタ

		/// <summary>
		/// インスタンスを初期化します
		/// </summary>
		private SetAccountMapConfigurationParameter()
		{
		}

		#endregion

		#region メソッド

		/// <summary>
		/// SetAccountMapConfiguration要求メッセージ変換
		/// </summary>
		/// <param name="input">SDK形式メッセージ</param>
		/// <returns>アプリ形式メッセージ</returns>
		public static AppReq.AppReqExtSetAccountMapConfiguration ToReqMessage(IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
		{
			// Six rows in the same left-app, right-SDK order as the ExecuteConnect tables; only
			// the fields named here take part in the copy.
			string[,] CONST_LIST = {
				{ "AppReqExtSetAccountMapConfiguration.ApplicationRegistration",	"ReqSetAccoountMapConfiguration.ApplicationRegistration" },
				{ "AppReqExtSetAccountMapConfiguration.CurrencyUnit",	"ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize",	"ReqSetAccoountMapConfiguration.UnitSize" },
                { "AppReqExtSetAccountMapConfiguration.DocumentSizeList",	"ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm",	"ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration",	"ReqSetAccoountMapConfiguration.Configuration" },
			};

			AppReq.AppReqExtSetAccountMapConfiguration result = new AppReq.AppReqExtSetAccountMapConfiguration();

			// True marks the SDK-to-app request direction, as in the ExecuteConnect request
			// conversion.
			new CopyValue().CopyTo(true, CONST_LIST, input, result);

			return result;
		}
		#endregion

	}
}
