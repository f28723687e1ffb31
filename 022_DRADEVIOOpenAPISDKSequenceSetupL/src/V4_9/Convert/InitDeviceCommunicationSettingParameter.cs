/*
 * Converts the SDK's device communication setting into the app-side message type of the same name.
 * The constructor builds a mapping table, and ToMessage then hands that table to CopyValue.CopyTo
 * with a fresh message object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    using System;

    ///<summary>
    /// InitDeviceCommunicationSettingParameter class.
    /// </summary>
    /// 
    internal class InitDeviceCommunicationSettingParameter
    {

        /// <summary>
        /// Each row pairs two "Type.Property" names. Both type names read
        /// DeviceCommunicationSetting, because the SDK type and the message type share that name in
        /// different namespaces.
        /// </summary>
        private string[,] ParameterTable;
        
        /// <summary>
        /// constructor 
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            ParameterTable = new string[,]
            {
                {"DeviceCommunicationSetting.SendSetting",
                "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting",
                "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting",
                "DeviceCommunicationSetting.DeviceLoginSetting"},
            };
        }

        ///<summary>
        /// ToMessage
        /// </summary>
        /// <param name="input">
        ///  DeviceCommunicationSetting instance
        /// </param>
        /// <returns>DeviceCommunicationSetting message instance</returns>
        public MessageSetup4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
                inp = new MessageSetup4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // Only SendSetting, FunctionVersionSetting and DeviceLoginSetting are named, so any
            // other property of the new message keeps its initial value.
            new CopyValue().CopyTo(true, ParameterTable, input, inp);

            return inp;
        }
    }
}
