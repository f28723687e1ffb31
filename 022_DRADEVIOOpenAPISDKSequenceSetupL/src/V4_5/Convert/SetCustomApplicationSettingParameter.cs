/*
 * Builds an AppReqExtSetCustomApplicationSetting from a ReqSetCustomApplicationSetting by copying
 * AppButton, Kind and ApplicationGroupingSetting through CopyValue.CopyTo. The name table is built
 * on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Static-only; the private constructor prevents instances.
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// SetCustomApplicationSetting要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
                {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
                {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
            // A new CopyValue per call, so no state is shared between conversions.
            CopyValue copyValue = new CopyValue();
            // true marks the request direction. Each row lists the Message-layer name first, so a
            // new field is added as another row in that order and needs no other change in this
            // method.
            copyValue.CopyTo(true, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }
        #endregion
    }
}
