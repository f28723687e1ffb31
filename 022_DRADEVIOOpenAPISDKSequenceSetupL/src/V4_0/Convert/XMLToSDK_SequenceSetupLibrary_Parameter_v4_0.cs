/*
 * Converts custom-application-setting requests, and browser-certificate-list requests and
 * responses, between SDK types and v4.0 message types. Each static method builds its own table of
 * paired dotted paths, with the message type on the left and the SDK type on the right. It creates
 * an empty target and passes it with the input and the table to CopyValue.CopyTo, using true
 * toward the message and false back to the SDK. Private constructors stop the classes from being
 * instantiated.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter()
        {
        }

        public static AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // AppButton is the only row, so Kind and ApplicationGroupingSetting on the SDK request
            // are not named in the table.
            string[,] ReqParameterTable =
            {
                {
                    "AppReqExtSetCustomApplicationSetting.AppButton",
                    "ReqSetCustomApplicationSetting.AppButton"
                },
            };
            // A fresh message object is created on every call, so no state carries over between
            // conversions.
            AppReqExtSetCustomApplicationSetting result = new AppReqExtSetCustomApplicationSetting();
            (new CopyValue()).CopyTo(true, ReqParameterTable, input, result);

            return result;
        }
    }

    class GetBrowserCertificateListParameter
    {
        private GetBrowserCertificateListParameter()
        {
        }

        public static AppReqExtGetBrowserCertificateList ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            // One row, mapping the certificate type.
            string[,] ReqParameterTable =
            {
                {"AppReqExtGetBrowserCertificateList.CertificateType",
                "ReqGetBrowserCertificateList.CertificateType"
                }
            };
            
            AppReqExtGetBrowserCertificateList result = new AppReqExtGetBrowserCertificateList();
            (new CopyValue()).CopyTo(true, ReqParameterTable, input, result);

            return result;
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            // Three rows: the details list, the function version and the result, in that order.
            string[,] ResParameterTable =
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList","ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                {"AppResExtGetBrowserCertificateList.FunctionVersion","ResGetBrowserCertificateList.FunctionVersion" },
                {"AppResExtGetBrowserCertificateList.Result","ResGetBrowserCertificateList.Result" },
            };

            // Created fresh for each call, so no response object is shared between conversions.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            (new CopyValue()).CopyTo(false, ResParameterTable, input, result);

            return result;
        }
    }
}
