/*
 * Converts the browser-certificate-list exchange in both directions. ToReqMessage maps an SDK
 * request onto the device request message, and ToResSdkIF maps the device response back onto the
 * SDK response. Each method builds a fresh output, gives CopyValue a two-column name table and a
 * flag, and returns the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class GetBrowserCertificateListParameter
    {
        private GetBrowserCertificateListParameter()
        {
        }
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        { 
			// Column one always names the device message member and column two the SDK member. The
			// flag is true here for the request and false in ToResSdkIF for the response.
			string[,] DefinitionValue = new string[,]{
					{"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
					};

            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(true, DefinitionValue, input, output);
            return output;
        }
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        { 
			// Three members come back: the certificate details list, the function version and the
			// result.
			string[,] DefinitionValue = new string[,]{
					{"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
					{"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
					{"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
					};

            ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(false, DefinitionValue, input, output);
            return output;
        }
    }
}
