/*
 * Converts between the SDK's browser-certificate request and response types and the
 * MessageSetup4_7Library message types. It does this through static methods of a class whose
 * private constructor prevents instances. ToReqMessage builds the outgoing message and ToResSdkIF
 * maps the device's reply back.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetBrowserCertificateNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Specify the properties of the method.
    /// 指定方法的属性。
    /// </summary>
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Constructor
        /// 构造函数
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// Create a Request message
        ///  创建请求消息
        /// </summary>
        /// <param name="input">Object </param>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {

            // Each row pairs a message member with the SDK member of the same name; the table and
            // the flag true are handed to CopyValue.CopyTo.
            string[,] setPairs = {
                {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
            };

            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, setPairs, input, output);

            // These four members also have rows in the table, yet are assigned directly here, so
            // their final values come from input whatever CopyTo did. FileStream has no row and is
            // carried only by this assignment.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            output.FileStream = input.FileStream;
            return output;
        }

        /// <summary>
        /// Create an instance of Response
        /// 创建响应实例
        /// </summary>
        /// <param name="input">Object </param>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            // The response direction passes false and lists three members; no FileStream is copied
            // back.
            string[,] setPairs = {
                {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
            };
            ResSetBrowserCertificate output = new ResSetBrowserCertificate();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, setPairs, input, output);
            return output;
        }

    }
}
