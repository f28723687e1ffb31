/*
 * Builds a version 1.2 set-custom-application-setting request message from the SDK request object
 * by copying the values named in a two-column path table. The constructor builds the table once
 * per instance; each ToReqMessage call hands it to CopyValue.CopyTo together with a newly created
 * output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Each row pairs a property path on the message type (left) with one on the SDK request
        /// type (right); only AppButton is listed, so only that value is handed over for copying.
        /// </summary>
        private String[,] ReqParameterTable;
        public SetCustomApplicationSettingParameter()
        {
            // Req CopyTable設定
            ReqParameterTable = new String[,] { {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
                              };
        }

        /// <summary>
        /// IF制御変換からメッセージ送受信変換を実行(1.2)
        /// </summary>
        /// <returns></returns>
        public AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            AppReqExtSetCustomApplicationSetting ret = new AppReqExtSetCustomApplicationSetting();
            // 共有対象のプロパティへのコピー実行
            new CopyValue().CopyTo(true, ReqParameterTable, input, ret);

            return ret;
        }
    }
}
