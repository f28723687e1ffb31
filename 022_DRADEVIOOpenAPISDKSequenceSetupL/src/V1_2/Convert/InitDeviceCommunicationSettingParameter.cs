/*
 * Converts the SDK device communication settings into the message class of the same name from the
 * MessageSetup1_2 library. The class names match on both sides, but the namespaces differ. One
 * table maps the send, function version, and device login settings, and CopyValue.CopyTo is called
 * with true. Only this one direction is provided here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert {
    internal class InitDeviceCommunicationSettingParameter {
        /// <summary>
        /// 変換パラメータテーブル
        /// </summary>
        #region ParameterTable
        private string[,] ParameterTable;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        #region Constructor
        public InitDeviceCommunicationSettingParameter() {
            //変換パラメータテーブルを初期化する
            ParameterTable = new string[,] 
            {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };
        }
        #endregion

        /// <summary>
        /// DeviceCommunicationSettingをMessage I/Fデータクラスに変換する。
        /// </summary>
        /// <returns>Message I/Fデータクラス</returns>
        #region ToMessage
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input) {
                    DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ret =
                        new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();


            CopyValue cp = new CopyValue();
            // Only the three listed settings are transferred. Any other member of the message
            // object stays at whatever its constructor sets.
            cp.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
        #endregion

    }
}
