/*
 * Copies the send, function-version and device-login settings from the SDK's
 * DeviceCommunicationSetting into the MessageSetup4_0Library type of the same name. The path table
 * is built once per instance in the constructor and reused by every ToMessage call. Both columns
 * read the same because the two types share a name.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{

    internal class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable;

        public InitDeviceCommunicationSettingParameter()
        {

            string[,] ParameterTables = { {"DeviceCommunicationSetting.SendSetting", 
                              "DeviceCommunicationSetting.SendSetting"},
                                   {"DeviceCommunicationSetting.FunctionVersionSetting", 
                              "DeviceCommunicationSetting.FunctionVersionSetting"},
                                   {"DeviceCommunicationSetting.DeviceLoginSetting", 
                              "DeviceCommunicationSetting.DeviceLoginSetting"} };
            ParameterTable = ParameterTables;
        }

        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {

            CopyValue copyValue = new CopyValue();
            DeviceCommunicationSetting msg = new DeviceCommunicationSetting();
            // A new message object is made on each call, so results from separate calls are
            // distinct objects. The true flag matches the other conversions toward the message
            // layer.
            copyValue.CopyTo(true, this.ParameterTable, input, msg);
            return msg;
        }
    }
}
