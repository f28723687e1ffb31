/*
 * Converts an SDK-side reboot request into the reboot message of the MessageSetup4_1Library types,
 * copying only the application registration through CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// SDKIF変換クラス
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RebootParameter()
        {
            // NOP
        }

        /// <summary>
        /// SDKIF変換メソッド
        /// </summary>
        /// <param name="input">SDKIF部リブートリクエスト</param>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // Column 0 names the message-side member and column 1 the SDK-side one; this single
            // pair is all that is handed to CopyTo.
            string[,] S_LIST = new string[,]
            {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
            };

            AppReqExtReboot output = null;
            output = new AppReqExtReboot();

            // The true flag marks the SDK request as the source, as in the other request
            // conversions here.
            CopyValue obj = new CopyValue();
            obj.CopyTo(true, S_LIST, input, output);
            return output;
        }
    }
}
