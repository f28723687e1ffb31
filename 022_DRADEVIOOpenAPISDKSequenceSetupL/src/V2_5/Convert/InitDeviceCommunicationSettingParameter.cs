/*
 * Converts the SDK device communication setting into the version 2.5 message type of the same
 * name. It copies SendSetting, FunctionVersionSetting and DeviceLoginSetting through
 * CopyValue.CopyTo. The path table is an instance field, so a caller first creates an instance and
 * then calls ToMessage.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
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
                //Sdk    //Message2.5    //例
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };
        #endregion

        /// <summary>
        /// Public so callers can create the instance that holds the table ToMessage reads.
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// ReqInitDeviceCommunicationSetting → Message2.5雛形。
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue cls = new CopyValue();
            // true selects the SDK-to-message direction. Both columns hold identical paths because
            // both types share one name.
            cls.CopyTo(true, this.ParameterTable, input, output);
            return output;
        }
    }
}
