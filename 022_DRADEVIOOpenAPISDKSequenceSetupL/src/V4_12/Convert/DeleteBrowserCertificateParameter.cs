/*
 * Converts the SDK's delete-browser-certificate request into the version 4.12 message request. It
 * passes a one-row name map to CopyValue. The constructor is private, so the class is used only
 * through its static method.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using MS = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using GD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// DeleteBrowserCertificateコンバートクラスです。<br />
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// DeleteBrowserCertificateConvertクラスのデフォルトコンストラクタです。<br />
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// GD.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate型をMS. .AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate型に変換します。<br />
        /// </summary>
        /// <param name="input">変換前のGD.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate型のオブジェクト<br /></param>
        public static MS::AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(GD.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // Each row pairs a member path on the message type, first, with a member path on the
            // SDK type. The certificate ID is the only member mapped here.
            string[,] copyMap =
            {
                { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" }
            };
            MS::AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output = new MS::AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            // Request converters in these files pass true here, and response converters pass
            // false.
            new CopyValue().CopyTo(true, copyMap, input, output);

            return output;
        }
    }
}
