/*
 * Converts the SDK-side device communication setting into the version 1.3 message-library
 * DeviceCommunicationSetting by copying the sub-settings named in a path table. The constructor
 * fills the table, and each ToMessage call copies into a newly created object through a new
 * CopyValue, so calls share nothing but the table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Both columns hold identical paths because both types share the name
        /// DeviceCommunicationSetting; only SendSetting, FunctionVersionSetting and
        /// DeviceLoginSetting are named, and other members of the result are not listed for
        /// copying.
        /// </summary>
        private String[,] ParameterTable;

        public InitDeviceCommunicationSettingParameter()
        {
            // CopyTable設定
            ParameterTable = new String[,] { { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }
                                            , { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                                            , { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting" }
                                            };
        }

        /// <summary>
        /// IF制御変換からメッセージ送信変換を実行(1.3)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting ret = new DeviceCommunicationSetting();

            // 共有対象のプロパティへのコピー実行
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
