/*
 * Builds an AppReqExtDeleteIcon from a ReqDeleteIcon by copying four fields through
 * CopyValue.CopyTo with a name table built on each call: ApplicationRegistration, IconType, Icon
 * and ApplicationGroupingSetting.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Private constructor; only the static method is used.
    /// </summary>
    internal class DeleteIconParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private DeleteIconParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// DeleteIcon要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration"},
                {"AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType"},
                {"AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon"},
                {"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();
            // Each call makes its own CopyValue, so nothing carries over between calls.
            CopyValue copyValue = new CopyValue();
            // true marks a request conversion, as in the other ToReqMessage methods. A nested
            // member such as ApplicationGroupingSetting is listed as one row, with no separate
            // rows for its children.
            copyValue.CopyTo(true, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }
        #endregion
    }
}
