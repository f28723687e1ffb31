/*
 * Builds the device request for saving custom application settings from the SDK request, for the
 * 2.1 message set. ToReqMessage copies only the AppButton path into a new
 * AppReqExtSetCustomApplicationSetting. It does this by handing a one-row path table to
 * CopyValue.CopyTo with true, the same flag the other request conversions pass.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// カスタムアプリケーション設定情報登録パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class SetCustomApplicationSettingParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private SetCustomApplicationSettingParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// カスタムアプリケーション設定情報登録のMFP出力引数へ変換を行います。
        /// </summary>
        /// <param name="input">[入力]カスタムアプリケーション設定情報登録</param>
        /// <returns>[出力]カスタムアプリケーション設定情報登録</returns>
        //-------------------------------------------------------
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppReqExtSetCustomApplicationSetting.AppButton",    "ReqSetCustomApplicationSetting.AppButton"    },
            };

            //出力型を初期化
            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();

            //AtoB
            new CopyValue().CopyTo(true, convTable, input, output);

            // A new message object is returned per call. AppButton is the only path named in the
            // table, so it is the only field this conversion asks CopyTo to carry across.
            return output;
        }
    }
}
