/*
 * Converts a ReqSetIcon into a new AppReqExtSetIcon. Six fields go through CopyValue.CopyTo by a
 * name table, and FileStream, which is not in the table, is assigned directly afterwards.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// The private constructor blocks instances; callers use the static ToReqMessage.
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private SetIconParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// SetIcon要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            CopyValue copyValue = new CopyValue();
            // FileStream is assigned after this call, so the output ends with the input's value
            // whatever CopyTo did to that member. Any other field left out of the table would need
            // the same direct assignment.
            copyValue.CopyTo(true, param, input, output);

            // ストリーム送信固有の項目
            output.FileStream = input.FileStream;

            // コンバート済みの出力パラメータを返却 
            return output;
        }
        #endregion
    }
}
