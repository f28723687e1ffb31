/*
 * Converts the device's connection-result report from the 4.10 message type into the SDK report
 * type. The 4.10 Receive calls ToRptSdkIF for every notification it forwards. Only
 * DeviceInformation is copied, through a one-row table read by CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class EventNotifyConnectionResultInfoParameter
    {
        /// <summary>
        /// The constructor is private, so ToRptSdkIF is called statically.
        /// </summary>
        private EventNotifyConnectionResultInfoParameter()
        {
        }

        /// <summary>
        /// DevRptExtNotifyConnectionResultInfo -> RptNotifyConnectionResultInfo変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo ToRptSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応答(SDKインターフェース)_機器への接続確認     <-  支給応答拡張(デバイスメッセージ)_機器への接続確認
                {   "DevRptExtNotifyConnectionResultInfo.DeviceInformation" , "RptNotifyConnectionResultInfo.DeviceInformation" },
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is false because the message-side report is the input here, named in the
            // first column.
            Copy.CopyTo(false, sParameter, input, output);

            // The IP address and function version are not copied here; Receive puts them on the
            // event args itself.
            return output;
        }
    }
}
