/*
 * Maps an SDK device-communication setting onto the 4.5 message-library type of the same name. It
 * copies the send, function-version and device-login settings through CopyValue.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// The table is built once per instance in the constructor and reused by every ToMessage
        /// call on that instance.
        /// </summary>
        private string[,] ParameterTable;

        public InitDeviceCommunicationSettingParameter()
        {
            this.ParameterTable = new string[,]
                                  {
                                      { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }, 
                                      {
                                          "DeviceCommunicationSetting.FunctionVersionSetting", 
                                          "DeviceCommunicationSetting.FunctionVersionSetting"
                                      }, 
                                      {
                                          "DeviceCommunicationSetting.DeviceLoginSetting", 
                                          "DeviceCommunicationSetting.DeviceLoginSetting"
                                      }
                                  };
        }

        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            CopyValue Copy = new CopyValue();
            // CopyTo gets true here, as it does in the request conversions.
            Copy.CopyTo(true, this.ParameterTable, input, output);
            return output;
        }
    }
}
