/*
 * Builds the version 4.2 message DeviceCommunicationSetting from the SDK
 * DeviceCommunicationSetting. Unlike the static converters, this one is an instance class. Its
 * constructor builds the pairing table once into a field, and each ToMessage call reuses it with a
 * new CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Filled by the constructor; ToMessage relies on this having run first.
        /// </summary>
        string[,] ParameterTable;

        public InitDeviceCommunicationSettingParameter()
        {
            // Both columns carry the same path, because the type is named
            // DeviceCommunicationSetting on both the SDK side and the message side. The send,
            // function-version and device-login settings are paired.
            this.ParameterTable = new string[,]{
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };

        }

        /// <summary>
        /// Creates a new message object on each call, so the shared table is only read, never
        /// changed.
        /// </summary>
        public ConvertMessage.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SdkIF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            ConvertMessage.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output
                = new ConvertMessage.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
