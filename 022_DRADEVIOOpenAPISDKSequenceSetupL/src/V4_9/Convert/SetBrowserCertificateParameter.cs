/*
 * Converts the browser certificate request from the SDK type to the app-side message type, and the
 * app-side response back to the SDK type. Both directions copy through CopyValue.CopyTo with a
 * table of name pairs. The request direction also assigns its properties directly afterwards.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter()
        {
        }
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        { 
			string[,] DefinitionValue = new string[,]{
					{"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
					{"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
					{"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
					{"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
					};

            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(true, DefinitionValue, input, output);

            // These four properties, plus FileStream, are assigned straight from input after the
            // table copy. Whatever the copy left in them is overwritten with input's values, and
            // input must not be null.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            output.FileStream = input.FileStream;

            return output;
        }
        /// <summary>
        /// CertificateID, FunctionVersion and Result are copied with false as the first argument,
        /// as in the other response conversions; nothing is assigned directly.
        /// </summary>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        { 
			string[,] DefinitionValue = new string[,]{
					{"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
					{"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
					{"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
					};

            ResSetBrowserCertificate output = new ResSetBrowserCertificate();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(false, DefinitionValue, input, output);
            return output;
        }
    }
}
