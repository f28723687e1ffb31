/*
 * Converts the SDK DeviceCommunicationSetting into the message DeviceCommunicationSetting. The two
 * types share a simple name and are told apart only by namespace. The constructor stores a
 * three-row table, and ToMessage creates an empty message object and has a new CopyValue copy into
 * it with the flag true.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// プロパティ変換テーブル
        /// </summary>
        private string[,] ParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // Both columns carry the same text because the SDK type and the message type are both
            // named DeviceCommunicationSetting.
            ParameterTable = new string[,]
           {
               {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
               {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
               {"DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting"}
           };
        }

        /// <summary>
        /// SDKIF→MessageData変換
        /// </summary>
        /// <param name="input">SDKIFデータ</param>
        /// <returns></returns>
        public DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The unqualified name here resolves to the message type, and the parameter's
            // IF-qualified name is the SDK type.
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
