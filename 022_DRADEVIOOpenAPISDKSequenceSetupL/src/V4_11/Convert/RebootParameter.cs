/*
 * Converts a ReqReboot into an AppReqExtReboot message by passing a one-row path table, the input
 * and a new output to CopyValue.CopyTo, then returning the output. No response conversion is
 * defined here.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Rebootのパラメータ変換クラスです。
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// プライベートコンストラクタです。
        /// </summary>
        private RebootParameter()
        {
        }

        /// <summary>
        /// Rebootの変換を行います。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // Only ApplicationRegistration is mapped, with the message path first and the SDK path
            // second.
            string[,] s = {
                              { "AppReqExtReboot.ApplicationRegistration", 
                                    "ReqReboot.ApplicationRegistration" }
                          };

            AppReqExtReboot output = new AppReqExtReboot();

            CopyValue c = new CopyValue();
            c.CopyTo(true, s, input, output);

            return output;
        }

    }
}
