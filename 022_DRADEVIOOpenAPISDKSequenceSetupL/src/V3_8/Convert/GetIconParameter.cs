/*
 * Converts GetIcon data in both directions for the 3.8 message library. The request side copies
 * the application registration, the icon type and the icon through CopyValue.CopyTo. The response
 * side copies the result, the icon, the file name and the signed form the same way, then assigns
 * FileStream separately. Requests pass true to CopyTo and responses pass false.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// GetIconメソッドのパラメータを管理するクラス
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// スタティックメンバメソッドを使用するためのプライベートコンストラクタ。
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// ReqGetIconのパラメータを、AppReqExtGetIconへ変換します。
        /// </summary>
        /// <param name="input">変換元ReqGetIconのインスタンス</param>
        /// <returns>変換した値を格納したAppReqExtGetIconのインスタンス</returns>
        public static MessageSetup3_8Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(IF.ReqGetIconNS.ReqGetIcon input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                                   { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                                   { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" }
                               };

            // A new message request is built on each call.
            MessageSetup3_8Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ret = new MessageSetup3_8Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            // true: values flow from the SDK request into the message-library request.
            new CopyValue().CopyTo(true, paramTable, input, ret);

            return ret;
        }

        /// <summary>
        /// AppResExtGetIconのパラメータを、ResGetIconへ変換します。
        /// </summary>
        /// <param name="input">変換元AppResExtGetIconのインスタンス</param>
        /// <returns>変換した値を格納したResGetIconのインスタンス</returns>
        public static IF.ResGetIconNS.ResGetIcon ToResSdkIF(MessageSetup3_8Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                                   { "AppResExtGetIcon.Result", "ResGetIcon.Result"},
                                   { "AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                                   { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"}
                               };

            // A new SDK response is built on each call.
            IF.ResGetIconNS.ResGetIcon ret = new IF.ResGetIconNS.ResGetIcon();
            // The table-driven copy covers only the result, the icon, the file name and the signed
            // form, so the stream must be set by hand below.
            new CopyValue().CopyTo(false, paramTable, input, ret);

            // AppSerialize項目とFiuleStreamの置き換え
            ret.FileStream = input.FileStream;

            // The returned response carries the table-copied fields together with the FileStream
            // value taken straight from the input.
            return ret;
        }
    }
}
