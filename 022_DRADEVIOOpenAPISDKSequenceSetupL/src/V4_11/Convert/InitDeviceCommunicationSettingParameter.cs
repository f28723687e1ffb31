/*
 * Maps the SDK DeviceCommunicationSetting onto the version 4.11 message-library class of the same
 * name, using the MSU and SSU aliases to tell the two apart. The constructor builds the four-row
 * path table once and stores it in a field, so every ToMessage call on the same instance reuses
 * it. ToMessage creates a message object and has CopyValue.CopyTo fill the send, receive,
 * function-version and login sub-settings from that table.
 */
using MSU = DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF;
using SSU = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{/// <summary>
/// InitDeviceCommunicationSettingParameterClass
/// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// ParameterTable
        /// </summary>
        private string[,] ParameterTable;
        ///<summary>
        ///constructor
        ///</summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // Four paired paths, one for each communication sub-setting (CopyTo reads every row).
            ParameterTable = new string[,]
            {
                // InitDeviceCommunicationSettingReq
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };
        }
        ///<summary>
        ///ToMessage
        ///</summary>
        public MSU.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SSU.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MSU.DeviceCommunicationSettingNS.DeviceCommunicationSetting obj;
            // Each call returns a newly created message object, so objects returned by earlier
            // calls are not changed.
            obj = new MSU.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

           
            (new CopyValue()).CopyTo(true, ParameterTable, input, obj);


            return obj;
        }
    }
}
