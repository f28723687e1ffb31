/*
 * Maps SDK interface objects onto version 4.7 message types for three operations: setting an
 * account map, converting device communication settings, and getting device settings. Every method
 * creates an empty output object and describes the field mapping as rows of message-path and
 * SDK-path strings. It then lets CopyValue.CopyTo copy along those rows, passing true when
 * building a message and false when building an SDK response. SetAccountMapParameter and
 * GetDeviceSettingParameter expose only static methods. InitDeviceCommunicationSettingParameter
 * must be instantiated, because it keeps its table in a field.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class SetAccountMapParameter
    {
        private SetAccountMapParameter() { }

        // Req
        public static DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Three rows map ApplicationRegistration, SpecialUserType and AccountMap. In each row
            // the first column is the message-side path and the second is the SDK-side path.
            string[,] strPra = new string[,]{
								{"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
								{"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
								{"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap output = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, strPra, input, output);

            return output;
        }
    }

    /// <summary>
    /// Unlike the static converters around it, this converter is created with new. Its table is
    /// built once in the constructor and reused by every ToMessage call on that instance.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// This field is assigned only in the constructor and read only by ToMessage.
        /// </summary>
        private String[,] ParameterTable;

        public InitDeviceCommunicationSettingParameter()
        {
            // Both columns use the same path text because the message type and the SDK type share
            // the name DeviceCommunicationSetting and differ only in namespace.
            ParameterTable = new String[,]{
				{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
				{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
				{"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"} };
        }

        // Req
        public DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // A new message object is created on every call, so results from separate calls do not
            // share an instance.
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue cv = new CopyValue();
            // The stored table goes straight to CopyTo, so each call sees the three rows set up in
            // the constructor.
            cv.CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }

    internal class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter() { }

        // Req
        public static DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // Only SettingType is mapped into the request.
            string[,] strPra = new string[,]{
								{"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, strPra, input, output);

            return output;
        }

        // Res
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // There are fourteen rows: Result, SettingType, and twelve setting groups. Each is
            // copied from the message onto the SDK response field with the same name.
            string[,] strPra = new string[,]{
								{"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
								{"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
								{"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
								{"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
								{"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
								{"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
								{"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
								{"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
								{"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
								{"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
								{"AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"},
								{"AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting"},
								{"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting"},
								{"AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList"}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            CopyValue cv = new CopyValue();
            // false selects the response direction, as in every ToResSdkIF here.
            cv.CopyTo(false, strPra, input, output);

            return output;
        }
    }
}
