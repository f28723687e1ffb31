/*
 * Converts the execution-confirmation exchange for the 4.1 message library in both directions.
 * ToResSdkIF maps the AppResExtConfirm reply into ResConfirm, and ToReqMessage maps ReqConfirm
 * into the AppReqExtConfirm message; the reply method comes first in the class. Each method builds
 * a local name table and a new output object, then calls CopyValue.CopyTo with false for the reply
 * and true for the request.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// 実行可否問い合わせ機能を使用する時に取得するメソッド
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// 本API用のパラメータに専用IF電文を格納するメソッド
        /// </summary>
        /// <param name="input">専用IF電文</param>
        /// <returns>本API用のパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The reply names only Result and Item.
            string[,] parameterTable = new string[,]{
                { "AppResExtConfirm.Result",
                  "ResConfirm.Result" },
                { "AppResExtConfirm.Item",
                  "ResConfirm.Item" }
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm output
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();

            // The flag is false because the message type named in the first column is the input
            // here.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // The request names Session and ApplicationRegistration alongside Item, which the
            // reply also carries.
            string[,] parameterTable = new string[,]{
                { "AppReqExtConfirm.Session",
                  "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration",
                  "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item",
                  "ReqConfirmNS.Item" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output
                = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            // A new CopyValue is created for this call, so no instance of it is reused between
            // conversions.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
