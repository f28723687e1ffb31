using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using MsgDeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Variable definition
        /// </summary>
        private string[,] ParameterTable = { { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }, 
                                             { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }, 
                                             { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting" }};


        /// <summary>
        /// Convert SDK object to MsgDeviceCommunicationSettingNS.DeviceCommunicationSetting object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public MsgDeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {

            // The table pairs each message-side name with the SDK-side name. Here both columns are
            // identical, so the three settings keep the same name across the mapping.
            MsgDeviceCommunicationSettingNS.DeviceCommunicationSetting output;
            // A new message object is created on every call, so nothing from an earlier conversion
            // carries over into this one.
            output = new MsgDeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue val = new CopyValue();
            // True is passed here, as in every SDK-to-message conversion in these files. The
            // response direction passes false.
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }
    }
}
