/*
 * Converts a custom application setting response from the message library into the SDK response
 * type by handing a field-path table to CopyValue. The table is built once in the constructor and
 * reused by every ToResSdkIF call on the same instance, while each call creates its own output
 * object and CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// カスタムアプリケーション設定情報の取得レスポンス変換クラス
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Each row pairs a message-side path in the first column with the SDK-side path in the
        /// second.
        /// </summary>
        string[,] ResParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetCustomApplicationSettingParameter()
        {
            // Result and AppButton are listed in the table.
            ResParameterTable = new string[,] { 
                { "AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result" },
                { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" }
            };
        }

        /// <summary>
        /// カスタムアプリケーション設定情報の取得レスポンス変換メソッド
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換済み</returns>
        public ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();
            CopyValue cs = new CopyValue();
            // The flag is false here and in the other response conversion shown, and true in every
            // request conversion shown.
            cs.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
