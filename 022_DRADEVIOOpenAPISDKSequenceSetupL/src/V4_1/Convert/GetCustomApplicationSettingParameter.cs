using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// カスタムアプリ設定を取得するメソッド
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// 本API用のパラメータに専用IF電文を格納するメソッド
        /// </summary>
        /// <param name="input">専用IF電文</param>
        /// <returns>本API用のパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Result and AppButton are the only members mapped. AppButton is the same member the
            // V3_7 set call sends, so settings read back have the same shape as settings written.
            string[,] parameterTable = new string[,]{
                { "AppResExtGetCustomApplicationSetting.Result",
                  "ResGetCustomApplicationSetting.Result" },
                { "AppResExtGetCustomApplicationSetting.AppButton",
                  "ResGetCustomApplicationSetting.AppButton" }
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            // Response direction, so the flag is false.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
