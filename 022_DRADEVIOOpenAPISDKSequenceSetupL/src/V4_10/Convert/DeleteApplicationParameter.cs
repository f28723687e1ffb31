/*
 * Converts the delete-application call between the SDK request and response objects and the 4.10
 * protocol messages. ToReqMessage and ToResSdkIF each map only ApplicationRegistration. Each uses
 * a one-row table of message and SDK property paths and passes it to CopyValue.CopyTo with a newly
 * created target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// ApplicationパラメータクラスDeleteApplication用
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// private宣言してインスタンス化できないようにする。
        /// </summary>
        private DeleteApplicationParameter()
        { }

        /// <summary>
        /// SDK上位レイヤ引数からリクエストメッセージ作成
        /// </summary>
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            string[,] strObject = new string[,]{
                    {"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"}
                    };

            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();
            CopyValue p = new CopyValue();
            // The flag is true because the input is the SDK object named in the second column.
            p.CopyTo(true, strObject, input, output);

            return output;
        }

        /// <summary>
        /// レスポンスメッセージからSDK上位レイヤ引数へ変換
        /// </summary>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            string[,] strObject = new string[,]{
                    {"AppResExtDeleteApplication.ApplicationRegistration","ResDeleteApplication.ApplicationRegistration"}
                    };

            // A new SDK response object is created for each call.
            ResDeleteApplication output = new ResDeleteApplication();
            CopyValue p = new CopyValue();
            // The flag is false because here the input is the message named in the first column,
            // the reverse of ToReqMessage.
            p.CopyTo(false, strObject, input, output);

            return output;
        }
    }
}
