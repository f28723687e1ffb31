/*
 * Converts the 4.1 icon-file retrieval exchange in both directions. ToReqMessage maps the SDK
 * ReqGetIcon into AppReqExtGetIcon, and ToResSdkIF maps the AppResExtGetIcon reply into
 * ResGetIcon. Both use a member-name table with CopyValue.CopyTo, passing true for the request and
 * false for the reply. The reply method then sets FileStream separately.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    ///----- hand code start -----///
    /// <summary>
    /// 、　アイコンファイル取得機能を利用する際に取得するメソッド
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // The request names the application registration, the icon type and the icon.
            string[,] parameterTable = new string[,]{
                { "AppReqExtGetIcon.ApplicationRegistration",
                  "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType",
                  "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon",
                  "ReqGetIcon.Icon" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon output
                = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            // The flag is true for the request direction, so the input is the SDK object named in
            // the second column.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// 本API用のパラメータに専用IF電文を格納するメソッド
        /// </summary>
        /// <param name="input">専用IF電文</param>
        /// <returns>本API用のパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // Icon, Result, FileName and theSignedForm are named here. FileStream has no row and
            // is assigned after CopyTo.
            string[,] parameterTable = new string[,]{
                { "AppResExtGetIcon.Icon",
                  "ResGetIcon.Icon" },
                { "AppResExtGetIcon.Result",
                  "ResGetIcon.Result" },
                { "AppResExtGetIcon.FileName",
                  "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm",
                  "ResGetIcon.theSignedForm" }
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon output
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            // CopyTo runs before the FileStream assignment, so output.FileStream holds the input's
            // value when the method returns, whatever CopyTo did with the named members.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            //オリジナルのbyte配列を保持する
            output.FileStream = input.FileStream;
            return output;
        }
    }

    ///----- hand code end -----///
}
