/*
 * Builds two converters between SDK interface objects and v1.0 message objects. Each converter
 * holds a two-column string table, filled in its constructor, whose rows pair a dotted path on the
 * message-side type with one on the SDK-side type. Each hands that table and both objects to
 * CopyValue.CopyTo. The request-direction converter passes true as the first argument and the
 * response-direction one passes false.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Built once per converter instance and reused on every ToMessage call.
        /// </summary>
        private string[,] ParameterTable;

        public InitDeviceCommunicationSettingParameter()
        {
            // Both columns carry the same path because the message and SDK types share the
            // DeviceCommunicationSetting name; the table lists three members.
            string[,] _ParameterTable = {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
            };
            ParameterTable = _ParameterTable;
        }


        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // A fresh message object is created on every call, so no state carries over between
            // conversions.
            DeviceCommunicationSetting result = new DeviceCommunicationSetting();
            (new CopyValue()).CopyTo(true, ParameterTable, input, result);

            return result;
        }
    }

    class GetCustomApplicationSettingParameter
    {
        private string[,] ResParameterTable;

        public GetCustomApplicationSettingParameter()
        {
            // The left column names a member of the message response type and the right column
            // names a member of the SDK response type.
            string[,] _ResParameterTable =
            {
                //From AppResExtGetCustomApplicationSetting.AppResExtGetCustomApplicationSetting 
                //     To   ResGetCustomApplicationSetting.ResGetCustomApplicationSetting
                {
                "AppResExtGetCustomApplicationSetting.Result",
                "ResGetCustomApplicationSetting.Result"
                },
                {
                "AppResExtGetCustomApplicationSetting.AppButton",
                "ResGetCustomApplicationSetting.AppButton"
                }
            };
            ResParameterTable = _ResParameterTable;
        }


        /// <summary>
        /// Only Result and AppButton are mapped, so any other response field stays at its default
        /// in the returned object.
        /// </summary>
        public ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Created fresh for each call, so no result object is shared between conversions.
            ResGetCustomApplicationSetting result = new ResGetCustomApplicationSetting();
            (new CopyValue()).CopyTo(false, ResParameterTable, input, result);

            return result;
        }
    }
}
