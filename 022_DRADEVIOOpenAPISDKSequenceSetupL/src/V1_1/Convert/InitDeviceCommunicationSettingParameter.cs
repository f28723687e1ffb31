/*
 * Builds a MessageSetup1_1 DeviceCommunicationSetting from the SDK one. ToMessage creates an empty
 * message object and has CopyValue.CopyTo fill it from the three sub-settings listed in the table.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    using System;

    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Rows pair identical paths because the message and SDK types share the name
        /// DeviceCommunicationSetting. A sub-setting left out of this table is not handed to CopyTo
        /// and stays as constructed in the output.
        /// </summary>
        private string[,] ParameterTable = {
			{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
			{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
			{"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
		};

        public InitDeviceCommunicationSettingParameter()
        {
        }

        public MessageSetup1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageSetup1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // Passes true, as every request-direction conversion here does.
            new CopyValue().CopyTo(true, this.ParameterTable, input, output);			

            return output;
        }
    }
}
