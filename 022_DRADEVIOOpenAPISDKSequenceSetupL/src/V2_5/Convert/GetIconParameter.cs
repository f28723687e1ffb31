/*
 * Converts icon retrieval between SDK and message-layer types. ToReqMessage copies
 * ApplicationRegistration, IconType and Icon into a new request. ToResSdkIF copies Icon, Result,
 * FileName and theSignedForm through CopyValue.CopyTo. It then sets FileStream with a direct
 * assignment, because the name table has no row for it. Both methods are static and build their
 * tables per call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// アイコン取得シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// アイコン取得シーケンスインスタンス生成
        /// </summary>
        private GetIconParameter() { }

        /// <summary>
        /// アイコン取得シーケンスのリクエスト引数を作成します
        /// </summary>
        /// <param name="input">リクエスト引数</param>
        /// <returns>S2008リクエスト引数</returns>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // Column 0 is the message-side target and column 1 the SDK-side source; true is passed
            // below for this request direction.
            string[,] paramTable = new string[3, 2] {
                { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" }
                ,{ "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" }
                ,{ "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" }
            };
            AppReqExtGetIcon output = new AppReqExtGetIcon();
            new Convert.CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }

        /// <summary>
        /// アイコン取得シーケンスのレスポンス引数を作成します
        /// </summary>
        /// <param name="input">S2009レスポンス引数</param>
        /// <returns>レスポンス引数</returns>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // FileStream has no row here; it is set after the copy.
            string[,] paramTable = new string[4, 2] { 
                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" }
                ,{ "AppResExtGetIcon.Result", "ResGetIcon.Result" }
                ,{ "AppResExtGetIcon.FileName", "ResGetIcon.FileName" }
                ,{ "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" }
            };

            ResGetIcon output = new ResGetIcon();
            new Convert.CopyValue().CopyTo(false, paramTable, input, output);
            // Set by direct property assignment from input.FileStream after CopyTo, so the table
            // needs no row for it.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
