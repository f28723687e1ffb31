/*
 * Converts between the SDK request and response types in the IF namespace and the version 4.6
 * message types, with one static class per operation. Each method builds a two-column table of
 * member paths, message side first and SDK side second, creates an empty target object and hands
 * the table and both objects to CopyValue.CopyTo. The column order stays message-then-SDK in both
 * directions; only the boolean first argument differs between request and response conversions. A
 * member that needs separate handling, such as FileStream, is assigned by hand after the copy.
 */
using System;
using System.Collections.Generic;
using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using API = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using MessageNS = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using APIMessageNS = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert {
    /// <summary>
    /// Static-only converter for the device-setting request; there is no response conversion here.
    /// </summary>
    class SetDeviceSettingParameter {
        /// <summary>
        /// The private constructor blocks instances, so callers use the static ToReqMessage.
        /// </summary>
        private SetDeviceSettingParameter() {
        }

        /// <summary>
        /// Builds a new AppReqExtSetDeviceSetting from the SDK request by copying the twelve
        /// setting groups listed in the table.
        /// </summary>
        public static MessageNS.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(API.ReqSetDeviceSettingNS.ReqSetDeviceSetting input) {
            // The declared size [12, 2] must match the number of rows in the initializer or the
            // code does not compile, so adding a setting means adding a row and raising 12 to 13.
            string[,] copylist = new string[12, 2] {
                  { "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" },
                  { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" },
                  { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" },
                  { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" },
                  { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" },
                  { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" },
                  { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" },
                  { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                  { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" },
                  { "AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting" },
                  { "AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting" },
                  { "AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList" }};

            MessageNS.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new MessageNS.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            // Every ToReqMessage in these files passes true and every ToResSdkIF passes false; a
            // fresh CopyValue is made for each call.
            new CopyValue().CopyTo(true, copylist, input, output);

            return output;
        }
    }
    /// <summary>
    /// Converts the browser-application-certificate request outward and its response back to the
    /// SDK type.
    /// </summary>
    class GetBrowserApplicationCertificateParameter {
        private GetBrowserApplicationCertificateParameter() {
        }

        public static MessageNS.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(API.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input) {
            // A single row copies only ApplicationRegistration into the request message.
            string[,] copylist = new string[1, 2] {{
                "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}};

            MessageNS.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new MessageNS.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, copylist, input, output);
            return output;
        }

        /// <summary>
        /// Fills a new SDK response from the message response by copying FileName, theSignedForm,
        /// FunctionVersion and Result through the table.
        /// </summary>
        public static API.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(APIMessageNS.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input) {
            string[,] copylist = new string[4, 2] {{
                "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},{
                "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},{
                "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},{
                "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}};

            API.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new API.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(false, copylist, input, output);
            // FileStream is absent from the table and is set by direct assignment once CopyTo has
            // finished.
            output.FileStream = input.FileStream;
            return output;
        }
    }
    class GetApplicationListParameter {
        private GetApplicationListParameter() {
        }

        /// <summary>
        /// Response-only conversion that copies the two registration lists into a new SDK
        /// ResGetApplicationList.
        /// </summary>
        public static API.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(APIMessageNS.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input) {
            string[,] copylist = new string[2, 2] {
                  { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" },
                  { "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList" }};

            // The object is constructed through the SDK alias while declared through API; both
            // aliases name the same IF namespace, so the type is the same.
            API.ResGetApplicationListNS.ResGetApplicationList output = new SDK.ResGetApplicationListNS.ResGetApplicationList();
            new CopyValue().CopyTo(false, copylist, input, output);

            return output;
        }
    }
}
