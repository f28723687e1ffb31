/*
 * Converts the SDK device communication setting into the version 3.6 message type of the same
 * name, copying SendSetting, FunctionVersionSetting and DeviceLoginSetting through
 * CopyValue.CopyTo. ToMessage reads the instance's path table, so callers construct an instance
 * before calling it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Request Parameter
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
         #region "プロパティ"

        /// <summary>
        /// Request変数値格納テーブル
        /// </summary>
        private string[,] ParameterTable = 
            { 
                //Sdk    //Message3.6    //例
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };
        #endregion

        /// <summary>
        /// Public so an instance can be created to hold the table that ToMessage uses.
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// ReqInitDeviceCommunicationSetting → Message3.6雛形。
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue cls = new CopyValue();
            // true selects the SDK-to-message direction. The paths match on both sides because the
            // SDK and message types carry the same name.
            cls.CopyTo(true, this.ParameterTable, input, output);
            return output;
        }
    }
}
