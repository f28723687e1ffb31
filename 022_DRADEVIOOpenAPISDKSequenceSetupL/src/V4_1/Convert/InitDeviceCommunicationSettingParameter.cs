/*
 * Converts the SDK device communication setting into the message-library type of the same name.
 * The name table is built once in the public constructor and kept in a field. An instance must
 * therefore exist before ToMessage is called, and it can then be reused for many conversions.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.DeviceCommunicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Both columns hold identical names because the source and target types share the simple
        /// name DeviceCommunicationSetting.
        /// </summary>
        private string[,] ParameterTable;
        public InitDeviceCommunicationSettingParameter()
        {
            string[,] w_ParameterTable ={{"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                                         {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
                                         {"DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting"}};

            ParameterTable = w_ParameterTable;
        }

        /// <summary>
        /// Fully qualified names are needed because the SDK type and the message-library type have
        /// the same simple name.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
}
}
