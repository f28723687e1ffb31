/*
 * Converts browser certificate list requests and responses between the SDK types and the version
 * 4.6 message types. The request carries only CertificateType. The response brings back
 * BrowserCertificateDetailsList, FunctionVersion and Result into a new
 * ResGetBrowserCertificateList. Both methods build their table on each call and delegate the copy
 * to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Private; only the static methods are used.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // One row, so CertificateType is the only member the request table names.
            string[,] ParameterTable = new string[1, 2]
            {
                {
                    "AppReqExtGetBrowserCertificateList.CertificateType",
                    "ReqGetBrowserCertificateList.CertificateType"
                }
            };

            AppReqExtGetBrowserCertificateList result = new AppReqExtGetBrowserCertificateList();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // This table lists Result last, unlike the other response tables; the declared 3 must
            // equal the row count.
            string[,] ParameterTable = new string[3, 2]
            {
                {
                    "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList",
                    "ResGetBrowserCertificateList.BrowserCertificateDetailsList"
                },
                {
                    "AppResExtGetBrowserCertificateList.FunctionVersion",
                    "ResGetBrowserCertificateList.FunctionVersion"
                },
                {
                    "AppResExtGetBrowserCertificateList.Result",
                    "ResGetBrowserCertificateList.Result"
                }
            };

            ResGetBrowserCertificateList result = new ResGetBrowserCertificateList();
            // Passes false, against true in ToReqMessage, with the columns in the same order.
            new CopyValue().CopyTo(false, ParameterTable, input, result);
            return result;
        }
    }
}
