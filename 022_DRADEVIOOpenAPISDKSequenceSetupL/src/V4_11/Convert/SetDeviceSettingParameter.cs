using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// 
    /// <since>2017.3</since>
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// リクエストメッセージ生成
        /// </summary>
        /// <param name="input">UI入力値</param>
        /// <returns>APIパラメータ</returns>
        /// <since>2017.3</since>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            //要求メッセージパラメータ名称テーブルを格納する
            string[,] ReqParameterTable = new string[,] {
                {"AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting","ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"},
                {"AppReqExtSetDeviceSetting.CacheFunctionSetting","ReqSetDeviceSetting.CacheFunctionSetting"},
                {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting","ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppReqExtSetDeviceSetting.SingleSignOnSettingList","ReqSetDeviceSetting.SingleSignOnSettingList"},
                {"AppReqExtSetDeviceSetting.FreeJobSetting","ReqSetDeviceSetting.FreeJobSetting"},
                {"AppReqExtSetDeviceSetting.ScanToHomeSetting","ReqSetDeviceSetting.ScanToHomeSetting"},
                {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting","ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
                {"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting","ReqSetDeviceSetting.SimpleAuthenticationSetting"}
            };

            //返却変数定義
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            //変数のコピー
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            //パラメータ返却
            return output;
        }
    }
}
