/*
 * Builds the reboot request for the message layer by copying ApplicationRegistration from the SDK
 * request into a new AppReqExtReboot through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// 再起動シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// 再起動シーケンスインスタンス生成
        /// </summary>
        private RebootParameter() { }

       /// <summary>
        /// 再起動シーケンスのリクエスト引数を作成します
        /// </summary>
        /// <param name="input">S2100リクエスト引数</param>
        /// <returns>S2100リクエスト引数</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // A single pair: column 0 is the message-side name and column 1 the SDK-side source.
            string[,] paramTable = new string[1, 2] {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
            };
            AppReqExtReboot output = new AppReqExtReboot();
            new Convert.CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }
    }
}
