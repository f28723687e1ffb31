/*
 * Converts an SDK-side custom application setting request into the outgoing message, copying only
 * the app button member through CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// SDKIF変換クラス
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
            // NOP
        }

        /// <summary>
        /// SDKIF変換メソッド
        /// </summary>
        /// <param name="input">SDKIF部アプリケーション固有カスタマイズ設定リクエスト</param>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Only the AppButton pair is copied, so any further member to be sent needs its own
            // row, message path first and SDK path second.
            string[,] S_LIST = new string[,]
            {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" }
            };

            AppReqExtSetCustomApplicationSetting output = null;
            output = new AppReqExtSetCustomApplicationSetting();

            // The true flag makes the SDK request the source and the new message object the
            // destination.
            CopyValue obj = new CopyValue();
            obj.CopyTo(true, S_LIST, input, output);
            return output;
        }
    }
}
