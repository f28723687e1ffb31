/*
 * Converts GetBrowserCertificateList data between the SDK interface types and the
 * MessageSetup3_8Library message types. Each static method creates an empty target, builds a table
 * of member-name pairs with the message-type path first and the SDK-type path second, and passes
 * both objects with the table to CopyValue.CopyTo, true for the request and false for the
 * response.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// No instances are created; the class only groups static methods.
        /// </summary>
        private GetBrowserCertificateListParameter() { }

        /// <summary>
        /// GetBrowserCertificateList のリクエストメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">SDK I/Fで定義した型</param>
        /// <returns>メッセージ生成時のクラスの型</returns>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // The request lists one member, CertificateType.
            string[,] table = 
            {
                {"AppReqExtGetBrowserCertificateList.CertificateType" ,  "ReqGetBrowserCertificateList.CertificateType" }
            };
            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();

            new CopyValue().CopyTo(true, table, input, output);

            return output;
        }

        /// <summary>
        /// GetBrowserCertificateList のレスポンスメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">メッセージ生成時のクラスの型</param>
        /// <returns>SDK I/Fで定義した型</returns>
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // The response lists BrowserCertificateDetailsList, FunctionVersion and Result, each
            // paired with the same-named SDK member.
            string[,] table = 
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList" ,  "ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                {"AppResExtGetBrowserCertificateList.FunctionVersion" ,  "ResGetBrowserCertificateList.FunctionVersion" },
                {"AppResExtGetBrowserCertificateList.Result" ,  "ResGetBrowserCertificateList.Result" }
            };
            ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();

            // false selects the response direction, the counterpart of true in ToReqMessage.
            new CopyValue().CopyTo(false, table, input, output);

            return output;
        }

    }
}
