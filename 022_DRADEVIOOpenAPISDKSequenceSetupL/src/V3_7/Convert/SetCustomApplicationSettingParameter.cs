/*
 * Builds the 3.7 request message that registers custom application settings from the SDK request.
 * The single static method maps the AppButton member through CopyValue.CopyTo with the flag true
 * and returns a new message on each call. No reply conversion is done here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// カスタムアプリ設定を登録する際に設定するメソッド
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // AppButton is the only member named. The 4.1 GetCustomApplicationSetting reply maps
            // the same member name back into the SDK type.
            string[,] parameterTable = new string[,]{
                { "AppReqExtSetCustomApplicationSetting.AppButton",
                  "ReqSetCustomApplicationSetting.AppButton" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output
                = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            // The flag is true for the request direction, so the SDK object in the second column
            // is the input.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
