/*
 * Converts GetDeviceSetting in both directions through CopyValue.CopyTo. The request carries only
 * SettingType into a new Message-layer object. The response copies thirteen members, Result and
 * SettingType among them, back into a new Sequence-layer object. As with the other conversions,
 * the first table column names the Message-layer type, and the bool is true for the request and
 * false for the response. Each method builds its own table and CopyValue, so the two calls share
 * nothing.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Only static methods; the private constructor blocks instances.
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// GetDeviceSetting要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtGetDeviceSetting output =  new AppReqExtGetDeviceSetting();
            CopyValue copyValue = new CopyValue();
            // true for the request direction; this method sets no other member of the new
            // AppReqExtGetDeviceSetting.
            copyValue.CopyTo(true, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }

        /// <summary>
        /// GetDeviceSetting応答への変換処理
        /// </summary>
        /// <param name="input">Message-SDK層IF情報</param>
        /// <returns>Sequence-SDK層IF情報</returns>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // 変換元パラメータ(Message-SDK層IF情報項目名)と変換先
            // パラメータ(Sequence-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppResExtGetDeviceSetting.Result","ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType","ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting","ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting","ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting","ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting","ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog","ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting","ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting","ResGetDeviceSetting.PreviewSetting"},
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting","ResGetDeviceSetting.PrintWithoutAuthSetting"},
                 //WEBBROWSER対応 Start
                {"AppResExtGetDeviceSetting.FunctionLimitation","ResGetDeviceSetting.FunctionLimitation"},
                {"AppResExtGetDeviceSetting.CacheFunctionSetting","ResGetDeviceSetting.CacheFunctionSetting"},
                //WEBBROWSER対応 End
                {"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting","ResGetDeviceSetting.ServerDownCounterLimitSetting"},
            };


            // 多段オブジェクトコピー処理
            ResGetDeviceSetting output = new ResGetDeviceSetting();
            // The response table ends with a trailing comma after ServerDownCounterLimitSetting,
            // which C# array initializers accept. A row for a further setting group goes in the
            // same order, Message-layer name first and Sequence-layer name second.
            CopyValue copyValue = new CopyValue();
            // false for the response direction. Because the table includes SettingType, that value
            // from the Message-layer response is carried over along with the settings themselves.
            copyValue.CopyTo(false, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }
        #endregion
    }
}
