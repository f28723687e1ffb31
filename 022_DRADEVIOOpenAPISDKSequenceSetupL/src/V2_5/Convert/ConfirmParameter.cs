/*
 * Converts the registration-confirm sequence in both directions for this message version.
 * ToReqMessage fills a new message request from Session, ApplicationRegistration and Item on the
 * SDK request. ToResSdkIF fills a new SDK response from Result and Item. Each static method builds
 * its own table and calls CopyValue.CopyTo once on a new output, passing true for the request and
 * false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
	/// <summary>
	/// 情報登録確認シーケンスで利用する引数を作成するクラス
	/// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// 情報登録確認シーケンスインスタンス生成
        /// </summary>
        private ConfirmParameter() { }

        /// <summary>
		/// 情報登録確認シーケンスのレスポンス引数を作成します
		/// </summary>
		/// <param name="input">S2021レスポンス引数</param>
		/// <returns>レスポンス引数</returns>
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			// Only the Result and Item pairs are given to CopyTo for the response.
			string[,] paramTable = new string[2, 2] {
                { "AppResExtConfirm.Result", "ResConfirm.Result" }
                ,{ "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

			ResConfirm output = new ResConfirm();
			new Convert.CopyValue().CopyTo(false, paramTable, input, output);
			return output;
		}
        /// <summary>
        /// 情報登録確認シーケンスのリクエスト引数を作成します
        /// </summary>
        /// <param name="input">S2020リクエスト引数</param>
        /// <returns>S2020リクエスト引数</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Three rows, one for each member sent to the message layer; CopyTo receives the names
            // exactly as written.
            string[,] paramTable = new string[3, 2] {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" }
                ,{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" }
                ,{ "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };
            // The output is new on each call, so nothing carries over between conversions.
            AppReqExtConfirm output = new AppReqExtConfirm();
            new Convert.CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }
   }
}
