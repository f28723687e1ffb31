/*
 * Builds the message-layer request for setting the account map from an SDK request. It copies
 * ApplicationRegistration, SpecialUserType and AccountMap through CopyValue.CopyTo into a new
 * object, and the private constructor leaves the static ToReqMessage as the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// アドレス帳情報設定シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// アドレス帳情報設定シーケンスインスタンス生成
        /// </summary>
        private SetAccountMapParameter() { }

        /// <summary>
        /// アドレス帳情報設定シーケンスリクエスト引数作成
        /// </summary>
        /// <param name="input">アドレス帳情報設定リクエスト引数</param>
        /// <returns>S2115リクエスト引数</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // These three pairs are the whole mapping CopyTo receives for this conversion; column
            // 0 is the message side.
            string[,] paramTable = new string[3, 2] {
                { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" }
                ,{ "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" }
                ,{ "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
            };
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            new CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }
    }
}
