/*
 * Maps device-setting requests and responses between the SDK interface types and the 2.1 message
 * types, using a name table and CopyValue.CopyTo in each direction. ToReqMessage carries only
 * SettingType to the device request. ToResSdkIF carries the result, the setting type and seven
 * setting groups back to the SDK response. Each call builds its own table and CopyValue, so the
 * methods keep no state between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// The private constructor leaves the static methods as the only way to use this class.
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// ReqGetDeviceSetting -> AppReqExtGetDeviceSetting変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応用要求拡張(アプリケーションメッセージ)_機器設定取得       <-  要求(SDKインターフェース)_機器設定取得(デバイスメッセージ)
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // In each row, the first column names the message-library property and the second the
            // SDK one. Across these converters the flag is true when the message-library object is
            // the output, as here, and false when it is the input.
            Copy.CopyTo(true, sParameter, input, output);

            // This is always a new object, so any field outside the table keeps the value its
            // constructor gives it.
            return output;
        }

        /// <summary>
        /// AppResExtGetDeviceSetting -> ResGetDeviceSetting変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                
                //応答(SDKインターフェース)_機器設定取得               <-  応用応答拡張(アプリケーションメッセージ)_機器設定取得
                {"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The table has nine rows, so any response property not listed there stays at the new
            // object's default. Adding a setting group means adding a row that names the property
            // on both types.
            Copy.CopyTo(false, sParameter, input, output);

            // The caller gets a newly created object on every call.
            return output;
        }
    }
}
