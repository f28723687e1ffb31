/*
 * Converts GetBrowserCertificateList in both directions. ToReqMessage copies the request's
 * CertificateType into a new Message-layer object. ToResSdkIF copies the response's
 * BrowserCertificateDetailsList, FunctionVersion and Result back into a new Sequence-layer object.
 * Both go through CopyValue.CopyTo with a name table whose first column holds the Message-layer
 * name. Only the bool differs: true for the request and false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Static-only; the private constructor prevents instances.
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// GetBrowserCertificateList要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // This is the request direction, so the flag is true; CertificateType is the only
            // field carried.
            copyValue.CopyTo(true, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }

        /// <summary>
        /// GetBrowserCertificateList応答への変換処理
        /// </summary>
        /// <param name="input">Message-SDK層IF情報</param>
        /// <returns>Sequence-SDK層IF情報</returns>
        public static ResGetBrowserCertificateList ToResSdkIF(MessageSetup4_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            // 変換元パラメータ(Message-SDK層IF情報項目名)と変換先
            // パラメータ(Sequence-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList","ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion","ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result","ResGetBrowserCertificateList.Result"}
            };

            // 多段オブジェクトコピー処理
            ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();
            // A new CopyValue here too, separate from the one ToReqMessage uses.
            CopyValue copyValue = new CopyValue();
            // false marks the response direction. The input is the Message-layer object, and the
            // table's first column still names that layer, so column order does not follow copy
            // direction.
            copyValue.CopyTo(false, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }
        #endregion
    }
}
