/*
 * Builds a version 2.1 device communication setting message from the sequence-layer setting of the
 * same name. A three-row path table, held on each instance, lists the send, function-version and
 * device-login settings. CopyValue.CopyTo moves those settings from the input into a newly created
 * output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;
    using System.Collections.Generic;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.DeviceCommunicationSettingNS;

    /// <summary>
    /// DeviceCommunicationSettingParameter
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>ParameterTable</summary>
        private String[,] ParameterTable = new String[,]{
                    {
                        "DeviceCommunicationSetting.SendSetting",
                        "DeviceCommunicationSetting.SendSetting"
                    },
                    {
                        "DeviceCommunicationSetting.FunctionVersionSetting",
                        "DeviceCommunicationSetting.FunctionVersionSetting"
                    },
                    {
                        "DeviceCommunicationSetting.DeviceLoginSetting",
                        "DeviceCommunicationSetting.DeviceLoginSetting"
                    }
                };

        /// <summary>
        /// ToMessage
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>output</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both types have the simple name DeviceCommunicationSetting, so their full namespaces
            // are written out. The returned object is always new and is never the input.
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // Each row uses the same path on both sides because the source and target types share
            // their type and member names.
            new CopyValue().CopyTo(
                true, ParameterTable, input, output);

            return output;
        }
    }
}
