/*
 * Converts the account-map exchange in both directions. ToReqMessage turns the SDK request into
 * the outgoing message, and ToResSdkIF turns the received message into the SDK response. Both hand
 * a path table to CopyValue.CopyTo, with the flag true for the request and false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// SDKIF変換クラス
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetAccountMapParameter()
        {
            // NOP
        }

        /// <summary>
        /// SDKIF変換メソッド
        /// </summary>
        /// <param name="input">SDKIFアカウント情報マッピングリストリクエスト</param>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // The special user type is sent along with the application registration; column 0 is
            // the message side, which is the destination here.
            string[,] S_LIST = new string[,]
            {
                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }
            };

            AppReqExtGetAccountMap output = null;
            output = new AppReqExtGetAccountMap();

            CopyValue obj = new CopyValue();
            obj.CopyTo(true, S_LIST, input, output);
            return output;
        }
        /// <summary>
        /// SDKIF変換メソッド
        /// </summary>
        /// <param name="input">アカウント情報マッピングリスト情報取得レスポンス</param>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // The response carries three members: the result, the special user type and the
            // account map itself.
            string[,] S_LIST = new string[,]
            {
                { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
                { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
                { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" }
            };

            ResGetAccountMap output = null;
            output = new ResGetAccountMap();

            CopyValue obj = new CopyValue();
            // False, because here the message object is the source and the SDK response is the
            // destination.
            obj.CopyTo(false, S_LIST, input, output);
            return output;
        }
    }
}
