/*
 * Converts Confirm data in both directions for the 3.8 message library. Each method builds a name
 * table, creates an empty target and lets CopyValue.CopyTo fill it, with true for requests and
 * false for responses. The response carries Result and Item. The request carries Session,
 * ApplicationRegistration and Item.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// Confirmメソッドのパラメータを管理するクラス
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// スタティックメンバメソッドを使用するためのプライベートコンストラクタ。
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// AppResExtConfirmのパラメータを、ResConfirmへ変換します。
        /// </summary>
        /// <param name="input">変換元のAppResExtConfirmのインスタンス</param>
        /// <returns>変換した値を格納したResConfirmのインスタンス</returns>
        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageSetup3_8Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppResExtConfirm.Result", "ResConfirm.Result" },
                                   { "AppResExtConfirm.Item", "ResConfirm.Item" },
                               };

            // A new ResConfirm is created for each call and then filled from the rows above.
            IF.ResConfirmNS.ResConfirm ret = new IF.ResConfirmNS.ResConfirm();
            // false: the message-library response is the source and the SDK response the target.
            new CopyValue().CopyTo(false, paramTable, input, ret);

            return ret;
        }

        /// <summary>
        /// Reqconfirmのパラメーターを、AppReqExtConfirmへ変換します。
        /// </summary>
        /// <param name="input">変換元ReqConfirmのインスタンス</param>
        /// <returns>変換した値を格納したAppReqExtConfirmのインスタンス</returns>
        public static MessageSetup3_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                                   { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                                   { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
                               };

            // A new message request is created for each call, so no state carries over between
            // calls.
            MessageSetup3_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ret = new MessageSetup3_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            // true: the SDK request is the source and the message-library request the target.
            new CopyValue().CopyTo(true, paramTable, input, ret);

            return ret;
        }
    }
}
