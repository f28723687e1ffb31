using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS;

#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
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

            // Names are the same on both sides because both namespaces define
            // DeviceCommunicationSetting. The table is built once per instance and reused by
            // ToMessage.
            ParameterTable = new string[,] {
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting"},
            } ;


        }
        /// <summary> Cross-reference method</summary>
        public MessageSetupType.DeviceCommunicationSetting ToMessage(SequenceSetupType.DeviceCommunicationSetting input)
        {
            // A new message object on each call, so outputs from separate calls never share state.
            MessageSetupType.DeviceCommunicationSetting output = new MessageSetupType.DeviceCommunicationSetting();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }

}
