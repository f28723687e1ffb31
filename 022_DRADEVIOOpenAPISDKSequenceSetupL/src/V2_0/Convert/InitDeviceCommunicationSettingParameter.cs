/*
 * Converts an SDK device communication setting into the version 2.0 message type of the same name.
 * This class is instantiated, and its constructor builds the three-row table once, which ToMessage
 * then reuses on every call. The paths are identical on both sides, so SendSetting,
 * FunctionVersionSetting and DeviceLoginSetting are each matched to the member of the same name.
 */
using System;
using System.Collections.Generic;
using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        private String[,] ParameterTable;
        public InitDeviceCommunicationSettingParameter()
        {
            ParameterTable = new String[,] 
            {
              {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"}
              ,{"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
              ,{"DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting"}
        };
        }
        public TALRITIX.MessageSetup2_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(TALRITIX.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            TALRITIX.MessageSetup2_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
