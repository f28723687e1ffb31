/*
 * Converts an SDK SetBrowserApplicationCertificate request into the framework request.
 * CopyValue.CopyTo moves the registration, password, file name and theSignedForm named in the
 * table, and FileStream is then handed over by direct assignment.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// V4.0 SetBrowserApplicationCertificateパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The constructor is private, so only the static ToReqMessage is used.
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// SDK―ＦＷパラメータ変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" }
                , { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" }
                , { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" }
                , { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };
            // パラメータ定義
            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            // A new CopyValue is made for each call, so no flags are shared between conversions.
            CopyValue objCopyValue = new CopyValue();

            // 変換処理
            objCopyValue.CopyTo(true, ReqParameterTable, input, output);
            // FileStream has no table row and is assigned after CopyTo. input must not be null,
            // because input.FileStream is read here without a check.
            output.FileStream = input.FileStream;
            // This returns the object filled by CopyTo and by the FileStream assignment.
            return output;
        }
    }
}
