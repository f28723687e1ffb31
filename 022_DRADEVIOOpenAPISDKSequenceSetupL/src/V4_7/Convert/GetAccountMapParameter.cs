/*
 * Builds the account-map request message for the 4.7 message library from the SDK request, and
 * turns the 4.7 reply message into the SDK response. Its tables match the 3.7 conversion row for
 * row and produce the same SDK types; only the message library differs. Each method makes a new
 * output object and calls CopyValue.CopyTo once, with true for the request and false for the
 * reply.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// アカウントマップ機能を取得するメソッド
    /// </summary>
    internal class GetAccountMapParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // Only ApplicationRegistration and SpecialUserType are named for the request.
            string[,] parameterTable = new string[,]{
                { "AppReqExtGetAccountMap.ApplicationRegistration",
                  "ReqGetAccountMap.ApplicationRegistration" },
                { "AppReqExtGetAccountMap.SpecialUserType",
                  "ReqGetAccountMap.SpecialUserType" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output
                = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            // The flag is true because the input is the SDK object named in the second column.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// 本API用のパラメータに専用IF電文を格納するメソッド
        /// </summary>
        /// <param name="input">専用IF電文</param>
        /// <returns>本API用のパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // The reply names Result, SpecialUserType and AccountMap. SpecialUserType is also in
            // the request table, so it appears on both sides of the exchange.
            string[,] parameterTable = new string[,]{
                { "AppResExtGetAccountMap.Result",
                  "ResGetAccountMap.Result" },
                { "AppResExtGetAccountMap.SpecialUserType",
                  "ResGetAccountMap.SpecialUserType" },
                { "AppResExtGetAccountMap.AccountMap",
                  "ResGetAccountMap.AccountMap" }
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
            // The flag is false here, unlike ToReqMessage, because the message type listed first
            // is now the input.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
