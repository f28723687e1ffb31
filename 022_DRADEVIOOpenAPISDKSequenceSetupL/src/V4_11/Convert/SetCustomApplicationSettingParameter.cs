/*
 * Converts a ReqSetCustomApplicationSetting into an AppReqExtSetCustomApplicationSetting message
 * by handing a path table, the input and a new output to CopyValue.CopyTo, then returning the
 * output. The private constructor leaves only the static method for use.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetCustomApplicationSettingのパラメータ変換クラスです。
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// プライベートコンストラクタです。
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// SetCustomApplicationSettingReqの変換を行います。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Three rows map AppButton, Kind and ApplicationGroupingSetting. Each row puts the
            // message path first and the SDK path second, the same layout as the other converters.
            string[,] s = {
                { "AppReqExtSetCustomApplicationSetting.AppButton", 
                    "ReqSetCustomApplicationSetting.AppButton"},
                { "AppReqExtSetCustomApplicationSetting.Kind", 
                    "ReqSetCustomApplicationSetting.Kind"},                                 
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", 
                    "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
                };

            AppReqExtSetCustomApplicationSetting output = 
                    new AppReqExtSetCustomApplicationSetting();

            CopyValue c = new CopyValue();
            // The flag is true, as in the other request conversions.
            c.CopyTo(true, s, input, output);

            return output;
        }

    }
}
