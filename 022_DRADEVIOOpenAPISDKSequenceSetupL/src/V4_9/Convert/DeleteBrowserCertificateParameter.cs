/*
 * Builds the 4.9 browser certificate deletion request from the SDK request: ToReqMessage copies
 * CertificateID into a new message through CopyValue.CopyTo. The alias IF here names the 4.9
 * message library, so the SDK-side type is written with its full SequenceSetupLibrary.IF path.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    using IF = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF;

    class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter() { }
        /// <summary>
        /// SDK側RQから、アプリ側 RQに変換
        /// </summary>
        /// <param name="input">SDK側RQ</param>
        /// <returns>アプリ側RQ</returns>
        public static IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage
            (SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            //アプリ側RQと、SDK側RQプロパティのマッピング定義
            //ソース側が値ありの場合のみコピー（null の場合はコピーしない）
            string[,] conversionList =
          {
             {"AppReqExtDeleteBrowserCertificate.CertificateID","ReqDeleteBrowserCertificate.CertificateID"}   //アプリ側RQ, SDK側RQ
           };
            IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate outputRequest = new IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            //プロパティ同士をコピー
            CopyValue copy = new CopyValue();
            // The flag is true, as for every SDK-to-message copy in these converters.
            copy.CopyTo(true, conversionList, input, outputRequest);
            return outputRequest;
        }
    }
}
