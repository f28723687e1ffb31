/*
 * Converts an SDK ReqSetAccountMap into the 4.12 AppReqExtSetAccountMap message. CopyValue copies
 * the three rows of the local table: application registration, special user type and account map.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// アカウントマップ設定要求変換
    /// </summary>
    /// <remarks>
    /// リクエスト・パラメータ変換
    /// </remarks>
    class SetAccountMapParameter
    {
        /// <summary>
        /// The private constructor leaves the static ToReqMessage as the only entry point.
        /// </summary>
        private SetAccountMapParameter() { }


        /// <summary>
        /// リクエスト・パラメータ変換
        /// </summary>
        /// <param name="input">SDK IFの要求</param>
        /// <returns>SDK要求のバージョン別オブジェクト</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // 変換テーブル定義
            string[,] ParameterTable = 
        {             
            {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"}
            , {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"}
            , {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
        };

            // Each row pairs a path on the new message type with the matching path on the request
            // type, and a new message is created for every call.
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            return output;
        }	
    }
}
