using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetDeviceSettingNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Define a class that allows specify the method properties to get the device custom setting.
    /// 定义允许指定获取设备自定义设置的方法属性的类。
    /// </summary>
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// Define a constructor.
        /// 定义一个构造函数
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// It's a converter method to get the device custom setting request message.
        /// 它是一种转换方法，用于获取设备自定义设置请求消息。
        /// </summary>
        /// <param name="input">The object to send the request message to get the device custom setting.获取Device Custom Setting请求时使用的参数。</param>
        /// <returns>The request message object that you set each member.You can add an object to an array.要发送的请求消息对象。您可以向数组添加一个对象。</returns>
        public static AppReqExtGetDeviceSetting ToReqMessage(IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // Only the setting type is sent; the device's answer carries the chosen section.
            string[,] setPairs = {
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };

            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, setPairs, input, output);

            return output;
        }

        /// <summary>
        /// It's a converter method to get the request message response.
        /// 它是一种转换方法，用于获取请求消息响应。
        /// </summary>
        /// <param name="input">It is the response message.这是回应。</param>
        /// <returns>It is a response object of the message type of SDK Interface layer.它是SDK接口层消息类型的响应对象。</returns>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Response paths from the device message to the SDK object; a section the device omits
            // is left unset in the output.
            string[,] setPairs = {
                {"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"},
                {"AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting"},
                {"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList"},
                {"AppResExtGetDeviceSetting.INFOPaletteCloudConnectionSetting", "ResGetDeviceSetting.INFOPaletteCloudConnectionSetting"}
            };

            ResGetDeviceSetting output = new ResGetDeviceSetting();

            CopyValue cv = new CopyValue();
            // false selects the response direction.
            cv.CopyTo(false, setPairs, input, output);
            return output;
        }
    }
}
