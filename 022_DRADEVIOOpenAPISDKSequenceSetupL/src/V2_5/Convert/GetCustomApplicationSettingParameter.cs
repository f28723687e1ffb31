using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// カスタムアプリケーション設定情報取得パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class GetCustomApplicationSettingParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private GetCustomApplicationSettingParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// カスタムアプリケーション設定情報取得のSDK出力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]カスタムアプリケーション設定情報取得</param>
        /// <returns>[出力]カスタムアプリケーション設定情報取得</returns>
        //-------------------------------------------------------
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {"AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result"},
                 {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
            };

            //出力型を初期化
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

            //AtoB
            new CopyValue().CopyTo(false, convTable, input, output);

            // Only Result and AppButton are carried over from the device response. The copy takes
            // false as its first argument, as response conversions here do.
            return output;
        }
    }
}
