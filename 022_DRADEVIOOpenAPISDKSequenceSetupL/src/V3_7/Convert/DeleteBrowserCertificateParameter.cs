/*
 * Maps a ReqDeleteBrowserCertificate onto a new AppReqExtDeleteBrowserCertificate. Only
 * CertificateID is copied, through CopyValue.CopyTo with a one-row name table built on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Static-only; the private constructor blocks instances.
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// DeleteBrowserCertificate要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtDeleteBrowserCertificate.CertificateID","ReqDeleteBrowserCertificate.CertificateID"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // This method sets nothing beyond what CopyTo does with the table. To carry another
            // field, add a row with its Message-layer name first and its Sequence-layer name
            // second.
            copyValue.CopyTo(true, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }
        #endregion
    }
}
