/*
 * Converts between the SDK interface types and the 4.12 message types for the interrupt
 * communication check. The request conversion builds an empty message without reading its input.
 * The response conversion creates a new result object and has CopyValue.CopyTo fill it from the
 * message. CopyTo uses a table that pairs a message-side path with an SDK-side path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so the class is only used through its
        /// static conversion methods.
        /// </summary>
        private InterruptCommunicationCheckParameter()
        {
        }

        /// <summary>
        /// ReqInterruptCommunicationCheck -> AppReqExtInterruptCommunicationCheck変換処理
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {
            // The input is never read, so nothing from it reaches the message: every call returns
            // a freshly constructed default request.
            return new AppReqExtInterruptCommunicationCheck();
        }

        public static ResInterruptCommunicationCheck ToResSdkIF(AppResExtInterruptCommunicationCheck input)
        {
            // 対応パラメータ
            string[,] t_para = new string[1, 2]{
                { "AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result"}
            };

            // 戻りパラメータ生成
            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            CopyValue cls_cpy = new CopyValue();
            // False is passed here, as in the other response conversions, while the request
            // conversions pass true.
            cls_cpy.CopyTo(false, t_para, input, output);
            return output;
        }
    }
}
