using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.DeviceCommunicationSettingNS;

#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        #region Convert table
        /// <summary>
        /// Conversion table of values before and after conversion.
        /// </summary>
        string[,] ParameterTable;
        #endregion
        /// <summary>
        /// Parameter convertor
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {

            // The message-side and sequence-side names are the same here because both libraries
            // use the DeviceCommunicationSetting type name. Each row still lists the message-side
            // path first, as the request tables elsewhere do.
            ParameterTable = new string[,] {
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting"},
            } ;


        }
        /// <summary>
        /// Builds a fresh message object on every call, so repeated calls never share output state.
        /// The same table instance is reused across calls and is never modified after construction.
        /// </summary>
        public MessageSetupType.DeviceCommunicationSetting ToMessage(SequenceSetupType.DeviceCommunicationSetting input)
        {
            MessageSetupType.DeviceCommunicationSetting output = new MessageSetupType.DeviceCommunicationSetting();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }

}
