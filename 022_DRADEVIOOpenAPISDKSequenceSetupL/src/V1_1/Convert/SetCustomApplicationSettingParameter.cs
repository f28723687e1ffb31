/*
 * Converts an SDK custom-application-setting request into the 1.1 message-library request. It
 * copies the properties named in a one-row table through CopyValue.CopyTo. The table is built in
 * the constructor, so each instance carries its own copy of it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// 共通情報設定機能クラス
    /// </summary>
    class SetCustomApplicationSettingParameter
    {

        /// <summary>
        /// Each row names the message-library property first and the SDK property second.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// 変数の初期化
        /// </summary>
        public SetCustomApplicationSettingParameter()
        {
            // パラメーター変換テーブル
            ReqParameterTable =
                    new string[,] {
                                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" }
                                };
        }

        /// <summary>
        /// ReqSetCustomApplicationSettingのパラメーターを、AppReqExtSetCustomApplicationSettingへ変換します。
        /// </summary>
        /// <param name="input">ReqSetCustomApplicationSettingのインスタンス</param>
        /// <returns>変換した値を格納したAppReqExtSetCustomApplicationSettingのインスタンス</returns>
        public MessageSetup1_1Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            MessageSetup1_1Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ret =
                new MessageSetup1_1Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            // The true flag is the one passed by every request-direction conversion here, where
            // the SDK object is the input and the message object is filled.
            new CopyValue().CopyTo(true, ReqParameterTable, input, ret);

            return ret;
        }
    }
}
